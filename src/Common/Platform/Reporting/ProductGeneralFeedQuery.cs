/*
 * Carries the filters for a product feed request: the account and API key, the products and
 * variants wanted, and an optional sales channel and price group.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Reporting {

    public class ProductGeneralFeedQuery : BaseQuery {
        public DbObjectId AccountId {
            get;
            set;
        }

        public required string ApiKey {
            get;
            set;
        }

        /// <summary>
        /// The required modifier makes every initializer set both ID arrays, but it does not stop
        /// them from being empty.
        /// </summary>
        public required DbObjectId[] ProductIds {
            get;
            set;
        }

        public required DbObjectId[] ProductVariantIds {
            get;
            set;
        }

        public DbObjectId? SalesChannelId {
            get;
            set;
        }

        public DbObjectId? PriceGroupId {
            get;
            set;
        }
    }
}
