/*
 * Describes one row of inventory output that pairs a product with one of its variants, so each
 * side's availability, default picture, default price and effective stock can be read together.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Reporting {

    public class ProductInventoryGeneralReport {
        public long ProductId {
            get;
            set;
        }

        public bool IsProductAvailable {
            get;
            set;
        }

        public long ProductVariantId {
            get;
            set;
        }

        public bool IsProductVariantAvailable {
            get;
            set;
        }

        /// <summary>
        /// An object initializer must set all three required strings to create a row.
        /// </summary>
        public required string ProductDefaultPictureUrl {
            get;
            set;
        }

        public required string ProductVariantDefaultPictureUrl {
            get;
            set;
        }

        /// <summary>
        /// Both prices are named as pounds sterling, and no currency field travels with them.
        /// </summary>
        public decimal ProductDefaultPriceInGbp {
            get;
            set;
        }

        public decimal ProductVariantDefaultPriceInGbp {
            get;
            set;
        }

        public required string DefaultStockMeasureUnitName {
            get;
            set;
        }

        public decimal EffectiveProductStockVolume {
            get;
            set;
        }

        public decimal EffectiveProductVariantStockVolume {
            get;
            set;
        }
    }
}
