/*
 * Summarises product sort positions per account from the vw_SortedProductSummary source named on
 * the class: the lowest and highest sort order and the count of sorted products.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Reporting {

    [DbCollection("vw_SortedProductSummary")]
    public class ProductSortingOrderReport {
        public long AccountId {
            get;
            set;
        }

        public long MinSortOrder {
            get;
            set;
        }

        public long MaxSortOrder {
            get;
            set;
        }

        public long TotalSortedProductCount {
            get;
            set;
        }
    }
}
