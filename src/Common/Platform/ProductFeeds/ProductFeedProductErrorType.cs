/*
 * Categorises errors raised for a single feed product.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedProductErrorType
{
    /// <summary>
    /// Members with the same names in ProductFeedErrorType have different numbers, so an integer
    /// cast between the two enums gives the wrong member.
    /// </summary>
    ValidationError = 1,
    AuthenticationError = 2,
    RateLimitError = 3,
    CategoryMappingError = 4,
    ImageError = 5,
    PriceError = 6,
    InventoryError = 7,
    PlatformRejection = 8,
    NetworkError = 9,
    ConfigurationError = 10,
    UnknownError = 99,
}
