/*
 * Product query extended with an optional website id filter.
 */
using TorroZo.Common.Platform.Biz.Products;

namespace TorroZo.Common.Platform.Websites;

public class SiteProductQuery : ProductQuery
{
    public DbObjectId? WebsiteId { get; set; }
}
