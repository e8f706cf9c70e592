/*
 * Tracks the sync state of one product, and optionally one variant, against one product feed,
 * stored in biz_product_feed_syncs. ProductFeedSync holds ids for merchant, product, variant, feed
 * and merchant feed with DenormalizedField copies of their names, SKU and feed type, plus external
 * platform ids, last operation and attempt times, error and warning lists, quality and performance
 * figures, billing fields and a retry plan. The retry settings live in ProductSyncRetryStrategy,
 * and NextRetryUtc is a stored value; no delay is computed here.
 */
using System;
using System.Collections.Generic;
using TorroZo.Common.ModelTransformation;


namespace TorroZo.Common.Platform.ProductFeeds;

[DbCollection("biz_product_feed_syncs", DbNamingConvention.SnakeCasePlural)]
public class ProductFeedSync : BaseEntity, ITransformable
{
    [DenormalizedField("core_merchants", "_id", "#Id")]
    public DbObjectId MerchantId { get; set; }

    [DenormalizedField("core_merchants", "name", "@MerchantId as _id")]
    public string? MerchantName { get; set; }

    [DenormalizedField("biz_products", "_id", "#Id")]
    public DbObjectId ProductId { get; set; }

    [DenormalizedField("biz_products", "name", "@ProductId as _id")]
    public string? ProductName { get; set; }

    [DenormalizedField("biz_products", "sku", "@ProductId as _id")]
    public string? ProductSku { get; set; }

    /// <summary>
    /// Variant id is nullable, so a sync record can cover a product with no variant.
    /// </summary>
    [DenormalizedField("biz_product_variants", "_id", "#Id")]
    public DbObjectId? ProductVariantId { get; set; }

    [DenormalizedField("biz_product_variants", "name", "@ProductVariantId as _id")]
    public string? ProductVariantName { get; set; }

    [DenormalizedField("biz_product_feeds", "_id", "#Id")]
    public DbObjectId ProductFeedId { get; set; }

    [DenormalizedField("biz_product_feeds", "name", "@ProductFeedId as _id")]
    public string? ProductFeedName { get; set; }

    [DenormalizedField("biz_product_feeds", "FeedType", "@ProductFeedId as _id")]
    public ProductFeedType FeedType { get; set; }



    /// <summary>
    /// MerchantProductFeedId points at biz_merchant_product_feeds, a collection separate from the
    /// biz_product_feeds one named by ProductFeedId.
    /// </summary>
    [DenormalizedField("biz_merchant_product_feeds", "_id", "#Id")]
    public DbObjectId MerchantProductFeedId { get; set; }

    public string? ExternalProductId { get; set; }
    public string? ExternalVariantId { get; set; }
    public string? ExternalSkuId { get; set; }
    public string? ExternalUrl { get; set; }
    
    // Sync Status and Operation Tracking
    public ProductSyncStatus SyncStatus { get; set; }
    /// <summary>
    /// LastSyncOperation defaults to Create, while SyncStatus has no initialiser and takes the
    /// enum's zero value.
    /// </summary>
    public ProductSyncOperation LastSyncOperation { get; set; } = ProductSyncOperation.Create;
    /// <summary>
    /// LastSyncAttemptUtc is non-nullable and holds DateTime.MinValue until set;
    /// LastSuccessfulSyncUtc is nullable.
    /// </summary>
    public DateTime LastSyncAttemptUtc { get; set; }
    public DateTime? LastSuccessfulSyncUtc { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    /// <summary>
    /// Null means no duration has been stored for the last sync.
    /// </summary>
    public TimeSpan? LastSyncDuration { get; set; }
    
    // Detailed Error Tracking
    public List<ProductSyncError> SyncErrors { get; set; } = new();
    /// <summary>
    /// Both counters start at zero and are plain properties; nothing in this class increments or
    /// resets them.
    /// </summary>
    public int SyncAttemptCount { get; set; } = 0;
    public int ConsecutiveFailureCount { get; set; } = 0;
    
    // Sync Metadata
    public ProductSyncMetadata SyncMetadata { get; set; } = new();
    /// <summary>
    /// QualityMetrics, Performance and RetryStrategy are created per instance with new(), so each
    /// sync record starts with its own default objects.
    /// </summary>
    public ProductSyncQuality QualityMetrics { get; set; } = new();
    public List<ProductSyncWarning> Warnings { get; set; } = new();
    
    // Billing Integration (aligned with ProductFeed and ProductFeedProduct)
    public bool IsBillable { get; set; } = true;
    /// <summary>
    /// IsBillable above defaults to true, so a new sync counts as billable unless set otherwise;
    /// AccumulatedCharges starts at zero.
    /// </summary>
    public DateTime? LastBilledUtc { get; set; }
    public decimal AccumulatedCharges { get; set; } = 0;
    
    // Performance and Monitoring
    public ProductSyncPerformance Performance { get; set; } = new();
    public ProductSyncRetryStrategy RetryStrategy { get; set; } = new();
    /// <summary>
    /// RetryStrategy holds the settings, but no code here derives NextRetryUtc from them.
    /// </summary>
    public DateTime? NextRetryUtc { get; set; }

    /// <summary>
    /// Built from the same Id, ProductId and ProductFeedId as ProductFeedProduct's key, but the
    /// 'ProductFeedSync_' prefix keeps the two strings distinct for one product and feed.
    /// </summary>
    public string GetTransformationId()
        => $"ProductFeedSync_{Id}_{ProductId}_{ProductFeedId}";
}

/// <summary>
/// One sync error; Severity defaults to Error, and IsRetryable has no initialiser so it starts
/// false.
/// </summary>
public class ProductSyncError
{
    public DateTime ErrorTimestampUtc { get; set; }
    public ProductSyncErrorType ErrorType { get; set; }
    public ProductSyncErrorSeverity Severity { get; set; } = ProductSyncErrorSeverity.Error;
    public string ErrorCode { get; set; } = string.Empty;
    public string ErrorMessage { get; set; } = string.Empty;
    public string? ErrorDetails { get; set; }
    public string? FieldName { get; set; }
    public string? FieldValue { get; set; }
    public bool IsRetryable { get; set; }
    public string? SuggestedFix { get; set; }
    /// <summary>
    /// ErrorContext holds object values that readers must cast.
    /// </summary>
    public Dictionary<string, object> ErrorContext { get; set; } = new();
}
/// <summary>
/// All quality flags start false and QualityScore at zero until check results are stored.
/// </summary>
public class ProductSyncQuality
{
    public int QualityScore { get; set; } = 0;
    public bool HasRequiredFields { get; set; } = false;
    public bool HasValidImages { get; set; } = false;
    public bool HasValidCategories { get; set; } = false;
    public bool HasValidPricing { get; set; } = false;
    public bool HasValidInventory { get; set; } = false;
    public int MissingRequiredFieldsCount { get; set; } = 0;
    public int InvalidFieldsCount { get; set; } = 0;
    public List<string> QualityIssues { get; set; } = new();
    public DateTime LastQualityCheckUtc { get; set; }
}

/// <summary>
/// Averages are TimeSpan values starting at TimeSpan.Zero; nothing here recomputes them.
/// </summary>
public class ProductSyncPerformance
{
    public TimeSpan AverageTransformationTime { get; set; }
    public TimeSpan AverageUploadTime { get; set; }
    public TimeSpan AverageValidationTime { get; set; }
    public TimeSpan AverageTotalTime { get; set; }
    public long DataSizeBytes { get; set; } = 0;
    public int ImageCount { get; set; } = 0;
    public long TotalImageSizeBytes { get; set; } = 0;
    public double ThroughputProductsPerSecond { get; set; } = 0;
    public DateTime LastPerformanceUpdateUtc { get; set; }
}

/// <summary>
/// Retry defaults: up to 3 attempts, starting at 5 minutes and capped at 24 hours, with a
/// multiplier of 2.0.
/// </summary>
public class ProductSyncRetryStrategy
{
    public bool EnableRetries { get; set; } = true;
    public int MaxRetryAttempts { get; set; } = 3;
    public TimeSpan InitialRetryDelay { get; set; } = TimeSpan.FromMinutes(5);
    public TimeSpan MaxRetryDelay { get; set; } = TimeSpan.FromHours(24);
    /// <summary>
    /// If each delay is multiplied by BackoffMultiplier, the defaults give 5, 10 and 20 minutes for
    /// three retries, far below the 24-hour MaxRetryDelay.
    /// </summary>
    public double BackoffMultiplier { get; set; } = 2.0;
    public bool EnableExponentialBackoff { get; set; } = true;
    /// <summary>
    /// The initialiser runs per instance, so each strategy gets its own list of the three retryable
    /// types; assigning a new list replaces them rather than adding to them.
    /// </summary>
    public List<ProductSyncErrorType> RetryableErrorTypes { get; set; } = new()
    {
        ProductSyncErrorType.NetworkError,
        ProductSyncErrorType.ApiError,
        ProductSyncErrorType.RateLimitError
    };
}

/// <summary>
/// Collection type bound to ProductFeedSync.
/// </summary>
public class ProductFeedSyncCollection : BaseEntityCollection<ProductFeedSync>
{
}
