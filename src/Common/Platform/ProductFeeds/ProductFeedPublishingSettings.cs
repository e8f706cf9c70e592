using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Configuration settings for publishing products to a specific feed channel
/// </summary>
public class ProductFeedPublishingSettings
{
    /// <summary>
    /// Whether to automatically publish new products to this channel
    /// </summary>
    public bool AutoPublishNewProducts { get; set; } = true;
    
    /// <summary>
    /// Whether to automatically update existing products when they change
    /// </summary>
    public bool AutoUpdateExistingProducts { get; set; } = true;
    
    /// <summary>
    /// Whether to automatically remove products when they're discontinued
    /// </summary>
    public bool AutoRemoveDiscontinuedProducts { get; set; } = true;
    
    /// <summary>
    /// Whether to sync inventory levels
    /// </summary>
    public bool SyncInventoryLevels { get; set; } = true;
    
    /// <summary>
    /// Whether to sync price changes
    /// </summary>
    public bool SyncPriceChanges { get; set; } = true;
    
    /// <summary>
    /// Whether to sync product images
    /// </summary>
    public bool SyncProductImages { get; set; } = true;
    
    /// <summary>
    /// Whether to sync product descriptions
    /// </summary>
    public bool SyncProductDescriptions { get; set; } = true;
    
    /// <summary>
    /// Product selection criteria for this feed
    /// </summary>
    public ProductFeedProductFilter ProductFilter { get; set; } = new();
    
    /// <summary>
    /// Schedule for automatic synchronization
    /// </summary>
    public ProductFeedSyncSchedule SyncSchedule { get; set; } = new();
    
    /// <summary>
    /// Platform-specific configuration overrides
    /// </summary>
    public Dictionary<string, object> PlatformSpecificSettings { get; set; } = new();
    
    /// <summary>
    /// Quality control settings for this channel
    /// </summary>
    public ProductFeedQualitySettings QualitySettings { get; set; } = new();
}

/// <summary>
/// Filter criteria for product selection in feeds
/// </summary>
public class ProductFeedProductFilter
{
    /// <summary>
    /// Enable category-based filtering
    /// </summary>
    public bool EnableCategoryFilter { get; set; }
    
    /// <summary>
    /// Categories to include (if category filter is enabled)
    /// </summary>
    public List<DbObjectId> IncludedCategoryIds { get; set; } = new();
    
    /// <summary>
    /// Categories to exclude (if category filter is enabled)
    /// </summary>
    public List<DbObjectId> ExcludedCategoryIds { get; set; } = new();
    
    /// <summary>
    /// Enable price-based filtering
    /// </summary>
    public bool EnablePriceFilter { get; set; }
    
    /// <summary>
    /// Minimum product price to include
    /// </summary>
    public decimal? MinimumPrice { get; set; }
    
    /// <summary>
    /// Maximum product price to include
    /// </summary>
    public decimal? MaximumPrice { get; set; }
    
    /// <summary>
    /// Enable inventory-based filtering
    /// </summary>
    public bool EnableInventoryFilter { get; set; }
    
    /// <summary>
    /// Minimum inventory level to include products
    /// </summary>
    public int MinimumInventoryLevel { get; set; } = 0;
    
    /// <summary>
    /// Whether to exclude out-of-stock products
    /// </summary>
    public bool ExcludeOutOfStockProducts { get; set; } = true;
    
    /// <summary>
    /// Enable tag-based filtering
    /// </summary>
    public bool EnableTagFilter { get; set; }
    
    /// <summary>
    /// Tags that products must have to be included
    /// </summary>
    public List<string> RequiredTags { get; set; } = new();
    
    /// <summary>
    /// Tags that will cause products to be excluded
    /// </summary>
    public List<string> ExcludedTags { get; set; } = new();
    
    /// <summary>
    /// Enable custom filtering expression
    /// </summary>
    public bool EnableCustomFilter { get; set; }
    
    /// <summary>
    /// Custom filter expression for advanced filtering
    /// </summary>
    public string? CustomFilterExpression { get; set; }
    
    /// <summary>
    /// Enable manual product selection (products must be explicitly included)
    /// </summary>
    public bool EnableManualSelection { get; set; }
    
    /// <summary>
    /// Manually selected product IDs to include
    /// </summary>
    public List<DbObjectId> ManuallySelectedProductIds { get; set; } = new();
    
    /// <summary>
    /// Manually excluded product IDs
    /// </summary>
    public List<DbObjectId> ManuallyExcludedProductIds { get; set; } = new();
}

/// <summary>
/// Schedule configuration for automatic feed synchronization
/// </summary>
public class ProductFeedSyncSchedule
{
    /// <summary>
    /// Whether scheduled synchronization is enabled
    /// </summary>
    public bool EnableScheduledSync { get; set; } = true;
    
    /// <summary>
    /// Synchronization frequency
    /// </summary>
    public ProductFeedSyncFrequency SyncFrequency { get; set; } = ProductFeedSyncFrequency.Daily;
    
    /// <summary>
    /// Time of day to perform sync (for daily/weekly/monthly frequencies)
    /// </summary>
    public TimeSpan SyncTime { get; set; } = new TimeSpan(2, 0, 0); // 2:00 AM
    
    /// <summary>
    /// Days of the week for sync (for weekly frequency)
    /// </summary>
    public List<DayOfWeek> SyncDaysOfWeek { get; set; } = new() { DayOfWeek.Monday, DayOfWeek.Wednesday, DayOfWeek.Friday };
    
    /// <summary>
    /// Day of the month for sync (for monthly frequency, 1-31)
    /// </summary>
    public int SyncDayOfMonth { get; set; } = 1;
    
    /// <summary>
    /// Time zone for schedule calculations
    /// </summary>
    public string TimeZone { get; set; } = "UTC";
    
    /// <summary>
    /// Next scheduled sync time (UTC)
    /// </summary>
    public DateTime? NextScheduledSyncUtc { get; set; }
    
    /// <summary>
    /// Last sync attempt time (UTC)
    /// </summary>
    public DateTime? LastSyncAttemptUtc { get; set; }
    
    /// <summary>
    /// Last successful sync time (UTC)
    /// </summary>
    public DateTime? LastSuccessfulSyncUtc { get; set; }
    
    /// <summary>
    /// Whether to enable real-time sync (immediate sync on product changes)
    /// </summary>
    public bool EnableRealTimeSync { get; set; } = false;
    
    /// <summary>
    /// Delay in minutes before triggering real-time sync (to batch multiple changes)
    /// </summary>
    public int RealTimeSyncDelayMinutes { get; set; } = 5;
}

/// <summary>
/// Quality control settings for product feed channels
/// </summary>
public class ProductFeedQualitySettings
{
    /// <summary>
    /// Whether to require product images for publication
    /// </summary>
    public bool RequireProductImages { get; set; } = true;
    
    /// <summary>
    /// Minimum number of images required per product
    /// </summary>
    public int MinimumImageCount { get; set; } = 1;
    
    /// <summary>
    /// Maximum number of images allowed per product
    /// </summary>
    public int MaximumImageCount { get; set; } = 10;
    
    /// <summary>
    /// Whether to require product descriptions
    /// </summary>
    public bool RequireProductDescription { get; set; } = true;
    
    /// <summary>
    /// Minimum description length required
    /// </summary>
    public int MinimumDescriptionLength { get; set; } = 50;
    
    /// <summary>
    /// Maximum description length allowed
    /// </summary>
    public int MaximumDescriptionLength { get; set; } = 5000;
    
    /// <summary>
    /// Whether to require product titles
    /// </summary>
    public bool RequireProductTitle { get; set; } = true;
    
    /// <summary>
    /// Minimum title length required
    /// </summary>
    public int MinimumTitleLength { get; set; } = 10;
    
    /// <summary>
    /// Maximum title length allowed
    /// </summary>
    public int MaximumTitleLength { get; set; } = 150;
    
    /// <summary>
    /// Whether to require product SKU
    /// </summary>
    public bool RequireProductSku { get; set; } = true;
    
    /// <summary>
    /// Whether to require valid product prices
    /// </summary>
    public bool RequireProductPrice { get; set; } = true;
    
    /// <summary>
    /// Whether to require product category mapping
    /// </summary>
    public bool RequireProductCategory { get; set; } = true;
    
    /// <summary>
    /// Whether to validate product URLs
    /// </summary>
    public bool ValidateProductUrls { get; set; } = true;
    
    /// <summary>
    /// Whether to validate image URLs
    /// </summary>
    public bool ValidateImageUrls { get; set; } = true;
    
    /// <summary>
    /// List of prohibited words/phrases that will cause products to be rejected
    /// </summary>
    public List<string> ProhibitedWords { get; set; } = new();
    
    /// <summary>
    /// List of required fields that must be present
    /// </summary>
    public List<string> RequiredFields { get; set; } = new();
    
    /// <summary>
    /// Custom validation rules (field name to validation rule mapping)
    /// </summary>
    public Dictionary<string, string> FieldValidationRules { get; set; } = new();
}
