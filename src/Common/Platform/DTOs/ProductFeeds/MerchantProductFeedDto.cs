using System.Text.Json.Serialization;
using TorroZo.Common.Platform.ProductFeeds;

namespace TorroZo.Common.Platform.DTOs.ProductFeeds;

/// <summary>
/// DTO for merchant product feed enrollments and subscriptions
/// </summary>
public class MerchantProductFeedDto
{
    [JsonPropertyName("id")]
    public string Id { get; set; } = string.Empty;

    [JsonPropertyName("merchantId")]
    public string MerchantId { get; set; } = string.Empty;

    [JsonPropertyName("productFeedId")]
    public string ProductFeedId { get; set; } = string.Empty;

    [JsonPropertyName("feedName")]
    public string FeedName { get; set; } = string.Empty;

    [JsonPropertyName("feedType")]
    public ProductFeedType FeedType { get; set; }

    /// <summary>
    /// Whether this merchant is enrolled in this product feed
    /// </summary>
    [JsonPropertyName("isEnabled")]
    public bool IsEnabled { get; set; }

    /// <summary>
    /// Whether the feed is actively syncing
    /// </summary>
    [JsonPropertyName("isActive")]
    public bool IsActive { get; set; }

    /// <summary>
    /// Last synchronization timestamp with this product feed
    /// </summary>
    [JsonPropertyName("lastSyncUtc")]
    public DateTime? LastSyncUtc { get; set; }

    /// <summary>
    /// Next scheduled sync with this feed
    /// </summary>
    [JsonPropertyName("nextSyncUtc")]
    public DateTime? NextSyncUtc { get; set; }

    /// <summary>
    /// Current sync status with this feed
    /// </summary>
    [JsonPropertyName("syncStatus")]
    public ProductSyncStatus SyncStatus { get; set; }

    /// <summary>
    /// Whether merchant has provided feed-specific credentials
    /// </summary>
    [JsonPropertyName("hasApiCredentials")]
    public bool HasApiCredentials { get; set; }

    /// <summary>
    /// Number of products published to this feed
    /// </summary>
    [JsonPropertyName("productCount")]
    public int ProductCount { get; set; }

    /// <summary>
    /// Number of active products in this feed
    /// </summary>
    [JsonPropertyName("activeProductCount")]
    public int ActiveProductCount { get; set; }

    /// <summary>
    /// Current billing amount for this feed
    /// </summary>
    [JsonPropertyName("currentBillingAmount")]
    public decimal CurrentBillingAmount { get; set; }

    /// <summary>
    /// Feed statistics and performance metrics
    /// </summary>
    [JsonPropertyName("statistics")]
    public ChannelStatisticsDto Statistics { get; set; } = new();

    /// <summary>
    /// Merchant-specific feed configuration
    /// </summary>
    [JsonPropertyName("configuration")]
    public ChannelConfigurationDto Configuration { get; set; } = new();

    // Audit fields
    [JsonPropertyName("createdOnUtc")]
    public DateTime CreatedOnUtc { get; set; }

    [JsonPropertyName("updatedOnUtc")]
    public DateTime UpdatedOnUtc { get; set; }
}

/// <summary>
/// DTO for creating/enrolling in a product feed
/// </summary>
public class CreateMerchantProductFeedDto
{
    /// <summary>
    /// On enrolment the flag defaults to true, so a request that leaves out isEnabled enrols the
    /// feed as enabled.
    /// </summary>
    [JsonPropertyName("productFeedId")]
    public string ProductFeedId { get; set; } = string.Empty;

    [JsonPropertyName("isEnabled")]
    public bool IsEnabled { get; set; } = true;

    /// <summary>
    /// Feed-specific API credentials for the merchant
    /// </summary>
    [JsonPropertyName("apiCredentials")]
    public Dictionary<string, string> ApiCredentials { get; set; } = new();

    /// <summary>
    /// Initial product feed configuration for this merchant
    /// </summary>
    [JsonPropertyName("configuration")]
    public MerchantChannelConfigurationDto Configuration { get; set; } = new();
}

/// <summary>
/// DTO for updating merchant product feed subscription
/// </summary>
public class UpdateMerchantProductFeedDto
{
    /// <summary>
    /// Nullable fields mark a partial update: null means the field was left out of the request and
    /// leaves that setting unchanged.
    /// </summary>
    [JsonPropertyName("isEnabled")]
    public bool? IsEnabled { get; set; }

    /// <summary>
    /// Updated feed-specific API credentials
    /// </summary>
    [JsonPropertyName("apiCredentials")]
    public Dictionary<string, string>? ApiCredentials { get; set; }

    /// <summary>
    /// Updated feed-specific configuration
    /// </summary>
    [JsonPropertyName("configuration")]
    public MerchantChannelConfigurationDto? Configuration { get; set; }
}

/// <summary>
/// Feed statistics for performance tracking
/// </summary>
public class ChannelStatisticsDto
{
    [JsonPropertyName("totalProductsPublished")]
    public int TotalProductsPublished { get; set; }

    [JsonPropertyName("totalProductsUpdated")]
    public int TotalProductsUpdated { get; set; }

    [JsonPropertyName("totalProductsRemoved")]
    public int TotalProductsRemoved { get; set; }

    [JsonPropertyName("totalApiCalls")]
    public int TotalApiCalls { get; set; }

    [JsonPropertyName("successfulApiCalls")]
    public int SuccessfulApiCalls { get; set; }

    /// <summary>
    /// SuccessfulApiCalls + FailedApiCalls is not enforced to equal TotalApiCalls.
    /// </summary>
    [JsonPropertyName("failedApiCalls")]
    public int FailedApiCalls { get; set; }

    [JsonPropertyName("lastActivityUtc")]
    public DateTime? LastActivityUtc { get; set; }

    /// <summary>
    /// The unit of this average is not fixed here.
    /// </summary>
    [JsonPropertyName("averageResponseTime")]
    public double AverageResponseTime { get; set; }
}

/// <summary>
/// Merchant-specific product feed configuration
/// </summary>
public class ChannelConfigurationDto
{
    /// <summary>
    /// Unlike MerchantChannelConfigurationDto, every field here starts at its zero value (false, 0,
    /// empty list), not at the enrolment defaults.
    /// </summary>
    [JsonPropertyName("autoPublishNewProducts")]
    public bool AutoPublishNewProducts { get; set; }

    [JsonPropertyName("autoUpdatePrices")]
    public bool AutoUpdatePrices { get; set; }

    [JsonPropertyName("autoUpdateInventory")]
    public bool AutoUpdateInventory { get; set; }

    [JsonPropertyName("syncFrequencyMinutes")]
    public int SyncFrequencyMinutes { get; set; }

    [JsonPropertyName("priceMarkupPercentage")]
    public decimal PriceMarkupPercentage { get; set; }

    [JsonPropertyName("inventoryBuffer")]
    public int InventoryBuffer { get; set; }

    [JsonPropertyName("enabledCategories")]
    public List<string> EnabledCategories { get; set; } = new();

    [JsonPropertyName("excludedProducts")]
    public List<string> ExcludedProducts { get; set; } = new();
}

/// <summary>
/// DTO for merchant's specific product feed settings and preferences
/// </summary>
public class MerchantChannelConfigurationDto
{
    /// <summary>
    /// These defaults apply when a field is missing from the JSON. For example, an empty object
    /// gives hourly sync (60), no markup, no buffer, USD and "en".
    /// </summary>
    [JsonPropertyName("priceMarkupPercentage")]
    public decimal PriceMarkupPercentage { get; set; } = 0;

    [JsonPropertyName("autoPublishNewProducts")]
    public bool AutoPublishNewProducts { get; set; } = true;

    [JsonPropertyName("autoUpdatePrices")]
    public bool AutoUpdatePrices { get; set; } = true;

    [JsonPropertyName("autoUpdateInventory")]
    public bool AutoUpdateInventory { get; set; } = true;

    [JsonPropertyName("syncFrequencyMinutes")]
    public int SyncFrequencyMinutes { get; set; } = 60;

    [JsonPropertyName("inventoryBuffer")]
    public int InventoryBuffer { get; set; } = 0;

    [JsonPropertyName("enabledCategories")]
    public List<string> EnabledCategories { get; set; } = new();

    [JsonPropertyName("excludedProducts")]
    public List<string> ExcludedProducts { get; set; } = new();

    [JsonPropertyName("defaultCurrency")]
    public string DefaultCurrency { get; set; } = "USD";

    [JsonPropertyName("defaultLanguage")]
    public string DefaultLanguage { get; set; } = "en";

    /// <summary>
    /// Values typed as object come back from System.Text.Json as JsonElement, not as strings or
    /// numbers, so readers must unpack them.
    /// </summary>
    [JsonPropertyName("customSettings")]
    public Dictionary<string, object> CustomSettings { get; set; } = new();
}

/// <summary>
/// Query parameters for filtering merchant product feeds
/// </summary>
public class MerchantProductFeedQuery
{
    [JsonPropertyName("feedType")]
    public ProductFeedType? FeedType { get; set; }

    [JsonPropertyName("isEnabled")]
    public bool? IsEnabled { get; set; }

    [JsonPropertyName("isActive")]
    public bool? IsActive { get; set; }

    [JsonPropertyName("syncStatus")]
    public ProductSyncStatus? SyncStatus { get; set; }

    [JsonPropertyName("hasApiCredentials")]
    public bool? HasApiCredentials { get; set; }

    /// <summary>
    /// Both bounds are optional; either one can be sent on its own.
    /// </summary>
    [JsonPropertyName("lastSyncDateFrom")]
    public DateTime? LastSyncDateFrom { get; set; }

    [JsonPropertyName("lastSyncDateTo")]
    public DateTime? LastSyncDateTo { get; set; }

    [JsonPropertyName("searchTerm")]
    public string? SearchTerm { get; set; }

    /// <summary>
    /// Page starts at 1 and PageSize defaults to 20, so the default request covers items 1 to 20.
    /// Nothing here rejects zero or negative values.
    /// </summary>
    [JsonPropertyName("page")]
    public int Page { get; set; } = 1;

    [JsonPropertyName("pageSize")]
    public int PageSize { get; set; } = 20;

    /// <summary>
    /// The default sort key names a channel field that this query has no property for; its meaning
    /// depends on whoever reads the query.
    /// </summary>
    [JsonPropertyName("sortBy")]
    public string SortBy { get; set; } = "channelName";

    [JsonPropertyName("sortDirection")]
    public string SortDirection { get; set; } = "asc";
}

/// <summary>
/// DTO for merchant-initiated product feed synchronization requests
/// </summary>
public class ChannelSyncRequestDto
{
    [JsonPropertyName("forceFullSync")]
    public bool ForceFullSync { get; set; } = false;

    /// <summary>
    /// Null and an empty list are different values; what each means for the sync scope is decided
    /// by the caller.
    /// </summary>
    [JsonPropertyName("productIds")]
    public List<string>? ProductIds { get; set; }

    [JsonPropertyName("syncType")]
    public string SyncType { get; set; } = "automatic";
}

/// <summary>
/// DTO for product feed sync operation results
/// </summary>
public class ChannelSyncResultDto
{
    [JsonPropertyName("success")]
    public bool Success { get; set; }

    [JsonPropertyName("message")]
    public string Message { get; set; } = string.Empty;

    [JsonPropertyName("syncStartedUtc")]
    public DateTime SyncStartedUtc { get; set; }

    /// <summary>
    /// Stays null while the sync has not finished, so a duration can only be worked out once it is
    /// set.
    /// </summary>
    [JsonPropertyName("syncCompletedUtc")]
    public DateTime? SyncCompletedUtc { get; set; }

    [JsonPropertyName("totalProductsProcessed")]
    public int TotalProductsProcessed { get; set; }

    [JsonPropertyName("successfulProducts")]
    public int SuccessfulProducts { get; set; }

    /// <summary>
    /// SuccessfulProducts + FailedProducts is not enforced to equal TotalProductsProcessed.
    /// </summary>
    [JsonPropertyName("failedProducts")]
    public int FailedProducts { get; set; }

    [JsonPropertyName("errors")]
    public List<string> Errors { get; set; } = new();
}

/// <summary>
/// DTO for merchant's billing information for product feeds
/// </summary>
public class ChannelBillingInfoDto
{
    [JsonPropertyName("merchantId")]
    public string MerchantId { get; set; } = string.Empty;

    [JsonPropertyName("feedType")]
    public ProductFeedType FeedType { get; set; }

    [JsonPropertyName("currentPeriodStart")]
    public DateTime CurrentPeriodStart { get; set; }

    [JsonPropertyName("currentPeriodEnd")]
    public DateTime CurrentPeriodEnd { get; set; }

    [JsonPropertyName("baseRate")]
    public decimal BaseRate { get; set; }

    [JsonPropertyName("perProductRate")]
    public decimal PerProductRate { get; set; }

    [JsonPropertyName("includedProducts")]
    public int IncludedProducts { get; set; }

    /// <summary>
    /// Products beyond IncludedProducts. Nothing here computes TotalAmount from the rates; it is
    /// filled in as a stored value.
    /// </summary>
    [JsonPropertyName("additionalProducts")]
    public int AdditionalProducts { get; set; }

    [JsonPropertyName("totalAmount")]
    public decimal TotalAmount { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; } = "USD";
}
