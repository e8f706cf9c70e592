/*
 * Pages and filters the inventory report by product and variant IDs, sales channel and price
 * group.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Reporting {

    public class ProductInventoryGeneralReportQuery {
        public int PageIndex { set; get; }
        public int PageSize { set; get; }
        public required DbObjectId[] ProductIds { set; get; }
        public required DbObjectId[] ProductVariantIds { set; get; }
        public DbObjectId SalesChannelId { get; set; }
        public DbObjectId PriceGroupId { get; set; }
    }
}
