/*
 * Categorises errors from syncing a product, numbered differently from both product feed error
 * enums, with no member at 0.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductSyncErrorType
{
    ValidationError = 1,
    MappingError = 2,
    ImageError = 3,
    CategoryError = 4,
    PriceError = 5,
    InventoryError = 6,
    AttributeError = 7,
    ApiError = 8,
    NetworkError = 9,
    AuthenticationError = 10,
    RateLimitError = 11,
    PlatformRejection = 12,
    DataTransformationError = 13,
    ConfigurationError = 14,
}
