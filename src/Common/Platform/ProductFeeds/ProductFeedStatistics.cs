using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Statistics and metrics for product feed performance and activity
/// </summary>
public class ProductFeedStatistics
{
    /// <summary>
    /// Total number of products available for syndication
    /// </summary>
    public int TotalProductsAvailable { get; set; }
    
    /// <summary>
    /// Number of products successfully published to the channel
    /// </summary>
    public int ProductsPublished { get; set; }
    
    /// <summary>
    /// Number of products pending publication
    /// </summary>
    public int ProductsPending { get; set; }
    
    /// <summary>
    /// Number of products that failed to publish
    /// </summary>
    public int ProductsFailed { get; set; }
    
    /// <summary>
    /// Number of products rejected by the channel
    /// </summary>
    public int ProductsRejected { get; set; }
    
    /// <summary>
    /// Number of products that are out of stock
    /// </summary>
    public int ProductsOutOfStock { get; set; }
    
    /// <summary>
    /// First publish timestamp in UTC
    /// </summary>
    public DateTime? FirstPublishUtc { get; set; }
    
    /// <summary>
    /// Last publish timestamp in UTC
    /// </summary>
    public DateTime? LastPublishUtc { get; set; }
    
    /// <summary>
    /// Total number of publish attempts
    /// </summary>
    public int TotalPublishAttempts { get; set; }
    
    /// <summary>
    /// Number of successful publish attempts
    /// </summary>
    public int SuccessfulPublishAttempts { get; set; }
    
    /// <summary>
    /// Number of failed publish attempts
    /// </summary>
    public int FailedPublishAttempts { get; set; }
    
    /// <summary>
    /// Publish success rate
    /// </summary>
    public decimal SuccessRate { get; set; }
    
    /// <summary>
    /// Average publish time in seconds
    /// </summary>
    public double AveragePublishTimeSeconds { get; set; }
    
    /// <summary>
    /// Average sync time in seconds
    /// </summary>
    public double AverageSyncTimeSeconds { get; set; }
    
    /// <summary>
    /// Number of API calls made today
    /// </summary>
    public int ApiCallsToday { get; set; }
    
    /// <summary>
    /// Number of API calls made this month
    /// </summary>
    public int ApiCallsThisMonth { get; set; }
    
    /// <summary>
    /// Total number of API calls
    /// </summary>
    public int ApiCallsTotal { get; set; }
    
    /// <summary>
    /// Number of errors today
    /// </summary>
    public int ErrorsToday { get; set; }
    
    /// <summary>
    /// Number of errors this month
    /// </summary>
    public int ErrorsThisMonth { get; set; }
    
    /// <summary>
    /// Total number of errors
    /// </summary>
    public int ErrorsTotal { get; set; }
    
    /// <summary>
    /// Billing amount for this month
    /// </summary>
    public decimal BillingThisMonth { get; set; }
    
    /// <summary>
    /// Billing amount for this year
    /// </summary>
    public decimal BillingThisYear { get; set; }
    
    /// <summary>
    /// Total billing amount
    /// </summary>
    public decimal BillingTotal { get; set; }
    
    /// <summary>
    /// Number of billable products this month
    /// </summary>
    public int BillableProductsThisMonth { get; set; }
    
    /// <summary>
    /// Total number of products synchronized in the last sync
    /// </summary>
    public int LastSyncedProducts { get; set; }
    
    /// <summary>
    /// Number of errors encountered in the last sync
    /// </summary>
    public int LastSyncErrors { get; set; }
    
    /// <summary>
    /// Total number of products published all time
    /// </summary>
    public int TotalProductsPublished { get; set; }
    
    /// <summary>
    /// Total number of products updated all time
    /// </summary>
    public int TotalProductsUpdated { get; set; }
    
    /// <summary>
    /// Total number of products removed all time
    /// </summary>
    public int TotalProductsRemoved { get; set; }
    
    /// <summary>
    /// Total number of inventory updates sent
    /// </summary>
    public int TotalInventoryUpdates { get; set; }
    
    /// <summary>
    /// Total number of price updates sent
    /// </summary>
    public int TotalPriceUpdates { get; set; }
    
    /// <summary>
    /// Total number of API calls made to the channel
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
    /// Last activity timestamp in UTC
    /// </summary>
    public DateTime? LastActivityUtc { get; set; }
    
    /// <summary>
    /// Statistics last updated timestamp in UTC
    /// </summary>
    public DateTime LastUpdatedUtc { get; set; }
    
    /// <summary>
    /// Platform-specific analytics data
    /// </summary>
    public Dictionary<string, double> PlatformSpecificMetrics { get; set; } = new();
    
    /// <summary>
    /// Recent activity log entries
    /// </summary>
    public List<ProductFeedRecentActivity> RecentActivities { get; set; } = new();
}

/// <summary>
/// Recent activity log entry for product feed operations
/// </summary>
public class ProductFeedRecentActivity
{
    /// <summary>
    /// Activity timestamp in UTC
    /// </summary>
    public DateTime ActivityTimestampUtc { get; set; }
    
    /// <summary>
    /// Type of activity (Sync, Publish, Update, Remove, etc.)
    /// </summary>
    public ProductFeedActivityType ActivityType { get; set; }
    
    /// <summary>
    /// Activity description
    /// </summary>
    public string ActivityDescription { get; set; } = string.Empty;
    
    /// <summary>
    /// Related product ID if applicable
    /// </summary>
    public DbObjectId? RelatedProductId { get; set; }
    
    /// <summary>
    /// Related product name if applicable
    /// </summary>
    public string? RelatedProductName { get; set; }
    
    /// <summary>
    /// Related product SKU if applicable
    /// </summary>
    public string? RelatedProductSku { get; set; }
    
    /// <summary>
    /// Activity success status
    /// </summary>
    public bool Success { get; set; }
    
    /// <summary>
    /// Error message if activity failed
    /// </summary>
    public string? ErrorMessage { get; set; }
    
    /// <summary>
    /// Processing time for the activity
    /// </summary>
    public TimeSpan? ProcessingTime { get; set; }
}
