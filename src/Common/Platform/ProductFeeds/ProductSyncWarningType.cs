/*
 * Kinds of sync warning, covering data, image, category, attribute, price, inventory and
 * performance concerns.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductSyncWarningType
{
    DataQuality = 1,
    ImageQuality = 2,
    CategoryMapping = 3,
    AttributeMissing = 4,
    PriceAnomal = 5,
    InventoryLow = 6,
    PerformanceImpact = 7,
}
