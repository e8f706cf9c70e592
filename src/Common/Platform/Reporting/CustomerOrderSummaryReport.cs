/*
 * Holds one customer's order totals, read from the CustomerOrderSummary collection named on the
 * class, with order value and tax kept in separate fields.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Reporting {

    [DbCollection("CustomerOrderSummary")]
    public class CustomerOrderSummaryReport {
        [DbField] public long CustomerId {
            get;
            set;
        }

        [DbField] public decimal TotalOrderValueExclTax {
            get;
            set;
        }

        [DbField] public decimal TotalOrderTax {
            get;
            set;
        }

        [DbField] public decimal TotalOrderCount {
            get;
            set;
        }
    }
}
