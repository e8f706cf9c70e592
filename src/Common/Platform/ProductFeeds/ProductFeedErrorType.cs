/*
 * Categorises product feed failures, with UnknownError held apart at 99.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// No member equals 0, so an uninitialised field of this type holds an unnamed value.
/// </summary>
public enum ProductFeedErrorType
{
    ConfigurationError = 1,
    AuthenticationError = 2,
    AuthorizationError = 3,
    NetworkError = 4,
    RateLimitError = 5,
    ValidationError = 6,
    CategoryMappingError = 7,
    ImageError = 8,
    PriceError = 9,
    InventoryError = 10,
    PlatformRejection = 11,
    DataTransformationError = 12,
    SyncError = 13,
    BillingError = 14,
    UnknownError = 99,
}
