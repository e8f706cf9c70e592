/*
 * Defines value sets for product feed channels: auth methods, activity log types, category mapping
 * sources and strategies, billing frequency and billing period status. Every set starts at 1, so a
 * field left at its default 0 holds no named member.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedAuthType
{
    ApiKey = 1,
    OAuth2 = 2,
    OAuth1 = 3,
    BearerToken = 4,
    BasicAuth = 5,
    CustomHeader = 6,
    Certificate = 7
}

/// <summary>
/// Activity numbers are grouped in tens by area, e.g. sync events are 30 to 32 and errors 40 to 42.
/// </summary>
public enum ProductFeedActivityType
{
    // Channel Management
    ChannelCreated = 1,
    ChannelConfigured = 2,
    ChannelActivated = 3,
    ChannelPaused = 4,
    ChannelSuspended = 5,
    
    // Product Operations
    ProductPublished = 10,
    ProductUpdated = 11,
    ProductRemoved = 12,
    ProductRejected = 13,
    BulkUpdate = 20,
    
    // Synchronization
    SyncStarted = 30,
    SyncCompleted = 31,
    SyncFailed = 32,
    
    // Error Handling
    ApiError = 40,
    RateLimitHit = 41,
    AuthenticationFailed = 42,
    
    // Billing & Payments
    BillingCalculated = 50,
    BillingInvoiced = 51,
    
    // Mapping & Analytics
    CategoryMappingUpdated = 60
}

public enum ProductFeedCategoryMappingSource
{
    Manual = 1,
    Automatic = 2,
    AI = 3,
    Import = 4,
    Default = 5
}

/// <summary>
/// Manual and AI have different numbers here (4 and 5) than in ProductFeedCategoryMappingSource (1
/// and 3), so casting by number between the two changes the meaning.
/// </summary>
public enum ProductFeedCategoryMappingStrategy
{
    Exact = 1,  // Direct 1:1 mapping
    Fuzzy = 2,  // Similar category matching
    Keyword = 3,  // Based on keywords
    Manual = 4,  // User-defined mapping
    AI = 5,  // AI-powered intelligent mapping
    Hybrid = 6  // Combination of strategies
}

public enum ProductFeedBillingFrequency
{
    Daily = 1,
    Weekly = 2,
    Monthly = 3,
    Quarterly = 4,
    Annually = 5
}

public enum ProductFeedBillingPeriodStatus
{
    Active = 1,
    Pending = 2,
    Calculated = 3,
    Invoiced = 4,
    Paid = 5,
    Disputed = 6
}
