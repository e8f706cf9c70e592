using TorroZo;
using TorroZo.Common.ModelTransformation;

namespace TorroZo.Common.Platform.ProductFeeds {

    /// <summary>
    /// Represents a feed subscription for a merchant to a specific product data source
    /// Tracks subscription status, sync metadata, and feed-level configuration
    /// </summary>
    [DbCollection("biz_merchant_product_feeds")]
    public class MerchantProductFeed : BaseEntity, ITransformable {
        /// <summary>
        /// Reference to the merchant/tenant subscribing to this feed
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_merchants",
            refFieldName: "_id",
            dbQuery: "#Id",
            null, null, null, 1, false)]
        public DbObjectId MerchantId { get; set; }

        /// <summary>
        /// Denormalized merchant name for quick access without joining
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_merchants",
            refFieldName: "name",
            dbQuery: "@MerchantId as _id",
            null, null, null, 1, false)]
        public string MerchantName { get; set; }

        /// <summary>
        /// Reference to the product feed being subscribed to
        /// </summary>
        [DenormalizedField(
            refCollectionName: "biz_product_feeds",
            refFieldName: "_id",
            dbQuery: "#Id",
            null, null, null, 1, false)]
        public DbObjectId ProductFeedId { get; set; }

        /// <summary>
        /// Denormalized product feed name for quick access without joining
        /// </summary>
        [DenormalizedField(
            refCollectionName: "biz_product_feeds",
            refFieldName: "name",
            dbQuery: "@ProductFeedId as _id",
            null, null, null, 1, false)]
        public string ProductFeedName { get; set; }

        /// <summary>
        /// Denormalized field for ProductFeedType
        /// </summary>
        [DenormalizedField(
            refCollectionName: "biz_product_feeds",
            refFieldName: "FeedType",
            dbQuery: "@ProductFeedId as _id",
            null, null, null, 1, false)]
        public ProductFeedType FeedType { get; set; }

        /// <summary>
        /// Current subscription status
        /// </summary>
        public ProductFeedStatus Status { get; set; } = ProductFeedStatus.Draft;

        /// <summary>
        /// Feed-specific API credentials and authentication data
        /// Key: Credential name (e.g., "api_key", "client_id")
        /// Value: Credential value
        /// </summary>
        public Dictionary<string, string> ApiCredentials { get; set; } = new();

        /// <summary>
        /// Feed-specific settings for data sync and filtering
        /// Key: Setting name (e.g., "sync_frequency", "include_out_of_stock")
        /// Value: Setting value (can be string, number, boolean)
        /// </summary>
        public Dictionary<string, object> FeedSettings { get; set; } = new();

        /// <summary>
        /// Configuration settings specific to this merchant's feed subscription
        /// </summary>
        public MerchantFeedConfiguration Configuration { get; set; } = new();

        /// <summary>
        /// Date and time when the feed was activated/subscribed
        /// </summary>
        public DateTime ActivatedOnUtc { get; set; }

        /// <summary>
        /// Date and time when the feed was paused or cancelled (if applicable)
        /// </summary>
        public DateTime? DeactivatedOnUtc { get; set; }

        /// <summary>
        /// Date and time of the last sync attempt (successful or failed)
        /// </summary>
        public DateTime LastSyncAttemptUtc { get; set; }

        /// <summary>
        /// Date and time of the last successful data sync
        /// </summary>
        public DateTime? LastSuccessfulSyncUtc { get; set; }

        /// <summary>
        /// Total number of products currently synced through this feed
        /// </summary>
        public int TotalProductsSynced { get; set; }

        /// <summary>
        /// Total number of products that are active/available from this feed
        /// </summary>
        public int ActiveProductCount { get; set; }

        /// <summary>
        /// Usage charges accumulated for the current billing period
        /// </summary>
        public decimal CurrentMonthUsageCharges { get; set; }

        /// <summary>
        /// Total usage charges since feed activation
        /// </summary>
        public decimal LifetimeUsageCharges { get; set; }

        /// <summary>
        /// Recent error logs and messages for this feed subscription
        /// </summary>
        public List<ProductFeedError> RecentErrors { get; set; } = new();

        /// <summary>
        /// Count of consecutive sync failures (resets to 0 on successful sync)
        /// Used to determine when to auto-disable problematic feeds
        /// </summary>
        public int ConsecutiveErrorCount { get; set; }

        /// <summary>
        /// Date and time of the most recent error
        /// </summary>
        public DateTime? LastErrorUtc { get; set; }

        /// <summary>
        /// Performance and usage metrics for this feed subscription
        /// </summary>
        public MerchantFeedMetrics Metrics { get; set; } = new();

        /// <summary>
        /// Timestamp when this subscription was created
        /// </summary>
        public DateTime CreatedOnUtc { get; set; }

        /// <summary>
        /// Timestamp when this subscription was last updated
        /// </summary>
        public DateTime UpdatedOnUtc { get; set; }

        /// <summary>
        /// User ID of the person who created this subscription
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_contacts",
            refFieldName: "_id",
            dbQuery: "#Id",
            null, null, null, 1, false)]
        public DbObjectId? CreatedByContactId { get; set; }

        /// <summary>
        /// Denormalized contact email for quick access without joining
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_contacts",
            refFieldName: "primary_email",
            dbQuery: "@CreatedByContactId as _id",
            null, null, null, 1, false)]
        public string? CreatedByContactEmail { get; set; }

        /// <summary>
        /// User ID of the person who last updated this subscription
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_contacts",
            refFieldName: "_id",
            dbQuery: "#Id",
            null, null, null, 1, false)]
        public DbObjectId? UpdatedByContactId { get; set; }

        /// <summary>
        /// Denormalized contact email for quick access without joining
        /// </summary>
        [DenormalizedField(
            refCollectionName: "core_contacts",
            refFieldName: "primary_email",
            dbQuery: "@UpdatedByContactId as _id",
            null, null, null, 1, false)]
        public string? UpdatedByContactEmail { get; set; }

        /// <summary>
        /// Builds a composite key from the entity ID, the merchant ID and the feed ID, in the form
        /// "MerchantProductFeed_{Id}_{MerchantId}_{ProductFeedId}". The key changes if any of the
        /// three IDs changes.
        /// </summary>
        public string GetTransformationId() {
            return $"MerchantProductFeed_{Id}_{MerchantId}_{ProductFeedId}";
        }
    }

    /// <summary>
    /// Merchant-specific configuration for the feed subscription
    /// </summary>
    public class MerchantFeedConfiguration {
        /// <summary>
        /// Whether to automatically sync products on a schedule
        /// </summary>
        public bool AutoSyncEnabled { get; set; } = true;

        /// <summary>
        /// Sync frequency preference
        /// </summary>
        public ProductFeedSyncFrequency SyncFrequency { get; set; } = ProductFeedSyncFrequency.Daily;

        /// <summary>
        /// Preferred time for automatic sync (in merchant's timezone)
        /// </summary>
        public TimeSpan SyncTime { get; set; } = new TimeSpan(2, 0, 0); // 2:00 AM

        /// <summary>
        /// Timezone for sync scheduling
        /// </summary>
        public string TimeZone { get; set; } = "UTC";

        /// <summary>
        /// Product selection and filtering criteria
        /// </summary>
        public ProductSelectionCriteria ProductSelection { get; set; } = new();

        /// <summary>
        /// Quality control and validation settings
        /// </summary>
        public ProductQualitySettings QualitySettings { get; set; } = new();

        /// <summary>
        /// Notification preferences for this feed
        /// </summary>
        public NotificationSettings Notifications { get; set; } = new();

        /// <summary>
        /// Custom configuration values specific to the platform
        /// Key: Configuration name, Value: Configuration value (JSON object or primitive)
        /// </summary>
        public Dictionary<string, object> PlatformSpecificSettings { get; set; } = new();
    }

    /// <summary>
    /// Criteria for selecting which products to import from this feed
    /// </summary>
    public class ProductSelectionCriteria {
        /// <summary>
        /// Whether to enable category-based filtering
        /// </summary>
        public bool EnableCategoryFilter { get; set; }

        /// <summary>
        /// Categories to include (only products from these categories will be imported)
        /// </summary>
        public List<DbObjectId> IncludedCategoryIds { get; set; } = new();

        /// <summary>
        /// Categories to exclude (products from these categories will be skipped)
        /// </summary>
        public List<DbObjectId> ExcludedCategoryIds { get; set; } = new();

        /// <summary>
        /// Whether to enable price-based filtering
        /// </summary>
        public bool EnablePriceFilter { get; set; }

        /// <summary>
        /// Minimum product price to import
        /// </summary>
        public decimal? MinimumPrice { get; set; }

        /// <summary>
        /// Maximum product price to import
        /// </summary>
        public decimal? MaximumPrice { get; set; }

        /// <summary>
        /// Whether to enable inventory-based filtering
        /// </summary>
        public bool EnableInventoryFilter { get; set; }

        /// <summary>
        /// Minimum inventory level to import products
        /// </summary>
        public int MinimumInventoryLevel { get; set; }

        /// <summary>
        /// Whether to exclude out of stock products
        /// </summary>
        public bool ExcludeOutOfStockProducts { get; set; } = true;

        /// <summary>
        /// Whether to enable tag-based filtering
        /// </summary>
        public bool EnableTagFilter { get; set; }

        /// <summary>
        /// Products with these tags will be prioritized for import
        /// </summary>
        public List<string> RequiredTags { get; set; } = new();

        /// <summary>
        /// Products with these tags will be excluded from import
        /// </summary>
        public List<string> ExcludedTags { get; set; } = new();

        /// <summary>
        /// Whether to enable manual product selection
        /// </summary>
        public bool EnableManualSelection { get; set; }

        /// <summary>
        /// Specific product IDs to include (when manual selection is enabled)
        /// </summary>
        public List<DbObjectId> ManuallySelectedProductIds { get; set; } = new();

        /// <summary>
        /// Specific product IDs to exclude (when manual selection is enabled)
        /// </summary>
        public List<DbObjectId> ManuallyExcludedProductIds { get; set; } = new();

        /// <summary>
        /// Custom filter expression for advanced filtering (JSON query format)
        /// </summary>
        public string? CustomFilterExpression { get; set; }
    }

    /// <summary>
    /// Quality control settings for product import validation
    /// </summary>
    public class ProductQualitySettings {
        /// <summary>
        /// Whether to require product images for import
        /// </summary>
        public bool RequireProductImages { get; set; } = true;

        /// <summary>
        /// Minimum number of images required per product
        /// </summary>
        public int MinimumImageCount { get; set; } = 1;

        /// <summary>
        /// Maximum number of images to import per product
        /// </summary>
        public int MaximumImageCount { get; set; } = 10;

        /// <summary>
        /// Whether to require product descriptions for import
        /// </summary>
        public bool RequireProductDescription { get; set; } = true;

        /// <summary>
        /// Minimum description length required
        /// </summary>
        public int MinimumDescriptionLength { get; set; } = 50;

        /// <summary>
        /// Maximum description length to import
        /// </summary>
        public int MaximumDescriptionLength { get; set; } = 5000;

        /// <summary>
        /// Whether to require product titles for import
        /// </summary>
        public bool RequireProductTitle { get; set; } = true;

        /// <summary>
        /// Minimum title length required
        /// </summary>
        public int MinimumTitleLength { get; set; } = 10;

        /// <summary>
        /// Maximum title length to import
        /// </summary>
        public int MaximumTitleLength { get; set; } = 150;

        /// <summary>
        /// Whether to require SKU for product identification
        /// </summary>
        public bool RequireProductSku { get; set; } = true;

        /// <summary>
        /// Whether to require valid pricing for import
        /// </summary>
        public bool RequireProductPrice { get; set; } = true;

        /// <summary>
        /// Whether to require category assignment for products
        /// </summary>
        public bool RequireProductCategory { get; set; } = true;

        /// <summary>
        /// Whether to validate product URLs for broken links
        /// </summary>
        public bool ValidateProductUrls { get; set; } = true;

        /// <summary>
        /// Whether to validate image URLs for accessibility
        /// </summary>
        public bool ValidateImageUrls { get; set; } = true;

        /// <summary>
        /// Words or phrases that should prevent product import (content filtering)
        /// </summary>
        public List<string> ProhibitedWords { get; set; } = new();

        /// <summary>
        /// Required fields that must be present for import
        /// </summary>
        public List<string> RequiredFields { get; set; } = new();

        /// <summary>
        /// Custom validation rules in key-value format
        /// Key: Field name, Value: Validation rule description
        /// </summary>
        public Dictionary<string, string> FieldValidationRules { get; set; } = new();
    }

    /// <summary>
    /// Performance and usage metrics for a merchant's feed subscription
    /// </summary>
    public class MerchantFeedMetrics {
        /// <summary>
        /// Average execution time for sync operations (in seconds)
        /// </summary>
        public double AverageSyncTimeSeconds { get; set; }

        /// <summary>
        /// Last recorded sync execution time
        /// </summary>
        public double LastSyncTimeSeconds { get; set; }

        /// <summary>
        /// Total number of sync attempts
        /// </summary>
        public int TotalSyncAttempts { get; set; }

        /// <summary>
        /// Number of successful sync operations
        /// </summary>
        public int SuccessfulSyncAttempts { get; set; }

        /// <summary>
        /// Number of failed sync operations
        /// </summary>
        public int FailedSyncAttempts { get; set; }

        /// <summary>
        /// Success rate percentage (0-100)
        /// </summary>
        public double SyncSuccessRate { get; set; }

        /// <summary>
        /// Total number of products attempted for import
        /// </summary>
        public int TotalProductsAttempted { get; set; }

        /// <summary>
        /// Total number of products successfully imported
        /// </summary>
        public int TotalProductsSuccessful { get; set; }

        /// <summary>
        /// Total number of products that failed to import
        /// </summary>
        public int TotalProductsFailed { get; set; }

        /// <summary>
        /// Number of products currently active on the merchant's platform
        /// </summary>
        public int ProductsCurrentlyActive { get; set; }

        /// <summary>
        /// Total API calls made to this feed platform
        /// </summary>
        public int TotalApiCalls { get; set; }

        /// <summary>
        /// Number of successful API calls
        /// </summary>
        public int SuccessfulApiCalls { get; set; }

        /// <summary>
        /// Number of failed API calls
        /// </summary>
        public int FailedApiCalls { get; set; }

        /// <summary>
        /// Average API response time in milliseconds
        /// </summary>
        public double AverageApiResponseTimeMs { get; set; }

        /// <summary>
        /// Total product views from external sources
        /// </summary>
        public int ProductViews { get; set; }

        /// <summary>
        /// Total product clicks from external sources
        /// </summary>
        public int ProductClicks { get; set; }

        /// <summary>
        /// Total orders generated from external sources
        /// </summary>
        public int ProductOrders { get; set; }

        /// <summary>
        /// Total revenue generated from external product orders
        /// </summary>
        public decimal ProductRevenue { get; set; }

        /// <summary>
        /// Click-through rate percentage (0-100)
        /// </summary>
        public double ClickThroughRate { get; set; }

        /// <summary>
        /// Conversion rate percentage (0-100)
        /// </summary>
        public double ConversionRate { get; set; }

        /// <summary>
        /// Date and time when these metrics were last updated
        /// </summary>
        public DateTime LastUpdatedUtc { get; set; }
    }

    /// <summary>
    /// Error details for troubleshooting feed sync issues
    /// </summary>
    public class ProductFeedError {
        /// <summary>
        /// Timestamp when the error occurred
        /// </summary>
        public DateTime ErrorTimestampUtc { get; set; }

        /// <summary>
        /// Type of error that occurred
        /// </summary>
        public ProductFeedErrorType ErrorType { get; set; }

        /// <summary>
        /// Specific error code or identifier
        /// </summary>
        public string ErrorCode { get; set; } = string.Empty;

        /// <summary>
        /// Human-readable error message
        /// </summary>
        public string ErrorMessage { get; set; } = string.Empty;

        /// <summary>
        /// Detailed error information for debugging
        /// </summary>
        public string? ErrorDetails { get; set; }

        /// <summary>
        /// Stack trace if applicable
        /// </summary>
        public string? StackTrace { get; set; }

        /// <summary>
        /// Related product ID if error is product-specific
        /// </summary>
        public DbObjectId? RelatedProductId { get; set; }

        /// <summary>
        /// Related product SKU if error is product-specific
        /// </summary>
        public string? RelatedProductSku { get; set; }

        /// <summary>
        /// Whether this error has been resolved
        /// </summary>
        public bool IsResolved { get; set; }

        /// <summary>
        /// Date and time when the error was resolved
        /// </summary>
        public DateTime? ResolvedUtc { get; set; }

        /// <summary>
        /// Resolution notes or actions taken
        /// </summary>
        public string? ResolutionNotes { get; set; }

        /// <summary>
        /// Number of retry attempts made for this error
        /// </summary>
        public int RetryAttempts { get; set; }

        /// <summary>
        /// Next scheduled retry time for this error
        /// </summary>
        public DateTime? NextRetryUtc { get; set; }
    }

    /// <summary>
    /// Collection class for merchant product feed subscriptions
    /// </summary>
    public class MerchantProductFeedCollection : BaseEntityCollection<MerchantProductFeed> {
    }
}
