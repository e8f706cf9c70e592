namespace TorroZo.Common.Platform.DTOs.ProductFeeds;

/// <summary>
/// Numbering starts at 1, so the default 0 matches no status.
/// </summary>
public enum BatchProcessingStatus
{
    Pending = 1,
    Processing = 2,
    Completed = 3,
    Failed = 4,
    Cancelled = 5
}

public enum SyncErrorType
{
    NetworkError = 1,
    AuthenticationError = 2,
    ValidationError = 3,
    MappingError = 4,
    PlatformError = 5,
    RateLimitError = 6,
    TimeoutError = 7,
    UnknownError = 8
}

public enum SyncErrorSeverity
{
    Low = 1,
    Medium = 2,
    High = 3,
    Critical = 4
}

/// <summary>
/// Full and Incremental set how many products are covered, while the last three set which data is
/// sent.
/// </summary>
public enum FeedSyncType
{
    Full = 1,        // Complete sync of all products
    Incremental = 2, // Only changed/new products
    ProductsOnly = 3, // Just product data
    InventoryOnly = 4, // Just inventory levels
    PricesOnly = 5   // Just pricing updates
}
