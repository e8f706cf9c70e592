using System;
using System.Collections.Generic;
using TorroZo.Common.ModelTransformation;

namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Comprehensive analytics and reporting for product syndication operations
/// </summary>
[DbCollection("ProductFeedSyncAnalytics")]
public class ProductFeedSyncAnalytics : BaseEntity, ITransformable
{
    /// <summary>
    /// Merchant ID for which these analytics apply
    /// </summary>
    [DenormalizedField("core_merchants", "_id", "#Id")]
    public DbObjectId MerchantId { get; set; }
    
    /// <summary>
    /// Merchant name
    /// </summary>
    [DenormalizedField("core_merchants", "name", "@MerchantId as _id")]
    public string? MerchantName { get; set; }
    
    /// <summary>
    /// Analytics period start date
    /// </summary>
    public DateTime PeriodStartUtc { get; set; }
    
    /// <summary>
    /// Analytics period end date
    /// </summary>
    public DateTime PeriodEndUtc { get; set; }
    
    /// <summary>
    /// Summary statistics across all channels
    /// </summary>
    public ProductFeedSyncSummary Summary { get; set; } = new();
    
    /// <summary>
    /// Per-channel performance analytics
    /// </summary>
    public List<ProductFeedChannelAnalytics> ChannelAnalytics { get; set; } = new();
    
    /// <summary>
    /// Error analysis and trends
    /// </summary>
    public ProductFeedErrorAnalytics ErrorAnalytics { get; set; } = new();
    
    /// <summary>
    /// Performance metrics and trends
    /// </summary>
    public ProductFeedPerformanceAnalytics PerformanceAnalytics { get; set; } = new();
    
    /// <summary>
    /// Product quality and compliance analytics
    /// </summary>
    public ProductFeedQualityAnalytics QualityAnalytics { get; set; } = new();
    
    /// <summary>
    /// Analytics creation timestamp
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    
    /// <summary>
    /// Analytics last updated timestamp
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }
    
    /// <summary>
    /// Generate a unique transformation ID for analytics merging logic
    /// </summary>
    public string GetTransformationId()
    {
        // Builds the key used to merge analytics documents, so two records share an ID only when
        // they match on merchant, start day and end day. Dates are cut to yyyyMMdd, so the time of
        // day is dropped: periods that start and end on the same calendar days collide even if
        // their times differ. For example, merchant X with a period from 1 March 00:00 to 31 March
        // 23:59 gives "ProductFeedSyncAnalytics_X_20240301_20240331" (the year here is
        // illustrative). The year, month and day come from each DateTime as stored, with no
        // conversion. Changing this format changes every existing key, so records already written
        // would no longer merge with new ones.
        return $"ProductFeedSyncAnalytics_{MerchantId}_{PeriodStartUtc:yyyyMMdd}_{PeriodEndUtc:yyyyMMdd}";
    }
}

/// <summary>
/// Summary statistics for product feed synchronization
/// </summary>
public class ProductFeedSyncSummary
{
    /// <summary>
    /// Total number of sync attempts across all channels
    /// </summary>
    public int TotalSyncAttempts { get; set; }
    
    /// <summary>
    /// Total number of successful syncs
    /// </summary>
    public int SuccessfulSyncs { get; set; }
    
    /// <summary>
    /// Total number of failed syncs
    /// </summary>
    public int FailedSyncs { get; set; }
    
    /// <summary>
    /// Success rate percentage
    /// </summary>
    public double SuccessRate { get; set; }
    
    /// <summary>
    /// Total products synchronized across all channels
    /// </summary>
    public int TotalProductsSynced { get; set; }
    
    /// <summary>
    /// Total new products added
    /// </summary>
    public int NewProductsAdded { get; set; }
    
    /// <summary>
    /// Total existing products updated
    /// </summary>
    public int ExistingProductsUpdated { get; set; }
    
    /// <summary>
    /// Total products removed
    /// </summary>
    public int ProductsRemoved { get; set; }
    
    /// <summary>
    /// Total number of active channels
    /// </summary>
    public int TotalChannelsActive { get; set; }
    
    /// <summary>
    /// Number of channels with errors
    /// </summary>
    public int ChannelsWithErrors { get; set; }
    
    /// <summary>
    /// Number of channels with warnings/issues
    /// </summary>
    public int ChannelsWithWarnings { get; set; }
    
    /// <summary>
    /// Total time spent on sync operations
    /// </summary>
    public TimeSpan TotalSyncTime { get; set; }
    
    /// <summary>
    /// Average sync duration
    /// </summary>
    public TimeSpan AverageSyncTime { get; set; }
}

/// <summary>
/// Analytics for a specific product feed channel
/// </summary>
public class ProductFeedChannelAnalytics
{
    /// <summary>
    /// Channel ID
    /// </summary>
    [DenormalizedField("biz_product_feeds", "_id", "#Id")]
    public DbObjectId ChannelId { get; set; }
    
    /// <summary>
    /// Channel name
    /// </summary>
    [DenormalizedField("biz_product_feeds", "name", "@ChannelId as _id")]
    public string? ChannelName { get; set; }
    
    /// <summary>
    /// Platform type
    /// </summary>
    [DenormalizedField("biz_product_feeds", "FeedType", "@ChannelId as _id")]
    public ProductFeedType FeedType { get; set; }
    
    /// <summary>
    /// Number of sync attempts
    /// </summary>
    public int SyncAttempts { get; set; }
    
    /// <summary>
    /// Number of successful syncs
    /// </summary>
    public int SuccessfulSyncs { get; set; }
    
    /// <summary>
    /// Number of failed syncs
    /// </summary>
    public int FailedSyncs { get; set; }
    
    /// <summary>
    /// Success rate percentage
    /// </summary>
    public double SuccessRate { get; set; }
    
    /// <summary>
    /// Number of products synchronized
    /// </summary>
    public int ProductsSynced { get; set; }
    
    /// <summary>
    /// Number of products with errors
    /// </summary>
    public int ProductsWithErrors { get; set; }
    
    /// <summary>
    /// Number of products with warnings
    /// </summary>
    public int ProductsWithWarnings { get; set; }
    
    /// <summary>
    /// Last sync attempt timestamp
    /// </summary>
    public DateTime LastSyncAttemptUtc { get; set; }
    
    /// <summary>
    /// Last successful sync timestamp
    /// </summary>
    public DateTime? LastSuccessfulSyncUtc { get; set; }
    
    /// <summary>
    /// Total sync duration for this channel
    /// </summary>
    public TimeSpan TotalSyncDuration { get; set; }
    
    /// <summary>
    /// Average sync duration for this channel
    /// </summary>
    public TimeSpan AverageSyncDuration { get; set; }
    
    /// <summary>
    /// Most common errors for this channel
    /// </summary>
    public List<ProductSyncErrorSummary> TopErrors { get; set; } = new();
}

/// <summary>
/// Error analysis and trends
/// </summary>
public class ProductFeedErrorAnalytics
{
    /// <summary>
    /// Total errors encountered across all channels
    /// </summary>
    public int TotalErrorsEncountered { get; set; }
    
    /// <summary>
    /// Number of unique error types
    /// </summary>
    public int UniqueErrorTypes { get; set; }
    
    /// <summary>
    /// Most frequent error types
    /// </summary>
    public List<ProductSyncErrorSummary> MostFrequentErrors { get; set; } = new();
    
    /// <summary>
    /// Critical errors that prevented sync
    /// </summary>
    public List<ProductSyncErrorSummary> CriticalErrorTypes { get; set; } = new();
    
    /// <summary>
    /// Number of critical errors
    /// </summary>
    public int CriticalErrors { get; set; }
    
    /// <summary>
    /// Number of retryable errors
    /// </summary>
    public int RetryableErrors { get; set; }
    
    /// <summary>
    /// Error resolution rate
    /// </summary>
    public double ErrorResolutionRate { get; set; }
    
    /// <summary>
    /// Average time to resolve errors
    /// </summary>
    public TimeSpan AverageErrorResolutionTime { get; set; }
    
    /// <summary>
    /// Error distribution by type
    /// </summary>
    public Dictionary<ProductSyncErrorType, int> ErrorsByType { get; set; } = new();
    
    /// <summary>
    /// Error distribution by platform
    /// </summary>
    public Dictionary<ProductFeedType, int> ErrorsByPlatform { get; set; } = new();
}

/// <summary>
/// Performance metrics and trends
/// </summary>
public class ProductFeedPerformanceAnalytics
{
    /// <summary>
    /// Average processing time per product
    /// </summary>
    public double AverageProductsPerSecond { get; set; }
    
    /// <summary>
    /// Peak processing rate
    /// </summary>
    public double PeakProductsPerSecond { get; set; }
    
    /// <summary>
    /// Average time spent on transformation
    /// </summary>
    public TimeSpan AverageTransformationTime { get; set; }
    
    /// <summary>
    /// Average time spent on upload
    /// </summary>
    public TimeSpan AverageUploadTime { get; set; }
    
    /// <summary>
    /// Average time spent on validation
    /// </summary>
    public TimeSpan AverageValidationTime { get; set; }
    
    /// <summary>
    /// Total data transferred in bytes
    /// </summary>
    public long TotalDataTransferred { get; set; }
    
    /// <summary>
    /// Total images processed
    /// </summary>
    public int TotalImagesProcessed { get; set; }
    
    /// <summary>
    /// Total image data transferred
    /// </summary>
    public long TotalImageDataTransferred { get; set; }
    
    /// <summary>
    /// Performance trends by platform
    /// </summary>
    public Dictionary<ProductFeedType, TimeSpan> PerformanceByPlatform { get; set; } = new();
    
    /// <summary>
    /// Performance trends over time (daily averages)
    /// </summary>
    public Dictionary<string, double> ThroughputTrends { get; set; } = new();
}

/// <summary>
/// Product quality and compliance analytics
/// </summary>
public class ProductFeedQualityAnalytics
{
    /// <summary>
    /// Average product quality score across all platforms
    /// </summary>
    public double AverageQualityScore { get; set; }
    
    /// <summary>
    /// Number of products with quality issues
    /// </summary>
    public int ProductsWithQualityIssues { get; set; }
    
    /// <summary>
    /// Number of products requiring improvement
    /// </summary>
    public int ProductsRequiringImprovement { get; set; }
    
    /// <summary>
    /// Most common quality issues
    /// </summary>
    public Dictionary<string, int> QualityIssuesByType { get; set; } = new();
    
    /// <summary>
    /// Quality scores by platform
    /// </summary>
    public Dictionary<ProductFeedType, double> QualityByPlatform { get; set; } = new();
    
    /// <summary>
    /// Number of products missing images
    /// </summary>
    public int ProductsWithMissingImages { get; set; }
    
    /// <summary>
    /// Number of products with inadequate descriptions
    /// </summary>
    public int ProductsWithMissingDescriptions { get; set; }
    
    /// <summary>
    /// Number of products with pricing issues
    /// </summary>
    public int ProductsWithPricingIssues { get; set; }
    
    /// <summary>
    /// Number of products with category mapping issues
    /// </summary>
    public int ProductsWithCategoryMappingIssues { get; set; }
}

/// <summary>
/// Summary of product sync errors
/// </summary>
public class ProductSyncErrorSummary
{
    /// <summary>
    /// Error type
    /// </summary>
    public ProductSyncErrorType ErrorType { get; set; }
    
    /// <summary>
    /// Error code
    /// </summary>
    public string ErrorCode { get; set; } = string.Empty;
    
    /// <summary>
    /// Error message
    /// </summary>
    public string ErrorMessage { get; set; } = string.Empty;
    
    /// <summary>
    /// Error frequency count
    /// </summary>
    public int Frequency { get; set; }
    
    /// <summary>
    /// Error severity level
    /// </summary>
    public ProductSyncErrorSeverity Severity { get; set; }
    
    /// <summary>
    /// Whether this error type is retryable
    /// </summary>
    public bool IsRetryable { get; set; }
    
    /// <summary>
    /// List of channels affected by this error
    /// </summary>
    public List<DbObjectId> AffectedChannels { get; set; } = new();
    
    /// <summary>
    /// First occurrence timestamp
    /// </summary>
    public DateTime FirstSeenUtc { get; set; }
    
    /// <summary>
    /// Most recent occurrence timestamp
    /// </summary>
    public DateTime LastSeenUtc { get; set; }
    
    /// <summary>
    /// Number of affected products
    /// </summary>
    public int AffectedProducts { get; set; }
}

/// <summary>
/// Collection of product sync analytics
/// </summary>
public class ProductFeedSyncAnalyticsCollection : BaseEntityCollection<ProductFeedSyncAnalytics>
{
}
