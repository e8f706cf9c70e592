/*
 * Defines the stored shape of a merchant's product feed and the settings objects nested inside it.
 * ProductFeed is stored in biz_product_feeds and owns its API, billing, category-mapping,
 * publishing and statistics settings as child objects, each initialised with new() so they are
 * non-null on a fresh instance. Several properties carry DenormalizedField attributes that pair an
 * id marked '#Id' with copied values from merchants, contacts, currencies and categories, each
 * copy naming its source id as '@Property as _id'. The other classes hold billing periods, usage,
 * platform taxonomies and mapping results as plain data, with no logic beyond ProductFeed's
 * transformation id.
 */
using System;
using System.Collections.Generic;
using TorroZo.Common.ModelTransformation;


namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Stored in biz_product_feeds; ProductFeedProduct and ProductFeedSync refer back to it through
/// their ProductFeedId fields.
/// </summary>
[DbCollection("biz_product_feeds", DbNamingConvention.SnakeCasePlural)]
public class ProductFeed : BaseEntity, ITransformable
{
    // Basic Feed Information
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public ProductFeedType FeedType { get; set; }
    [DenormalizedField("core_merchants", "_id", "#Id")]
    public DbObjectId OwnerMerchantId { get; set; }

    [DenormalizedField("core_merchants", "name", "@OwnerMerchantId as _id")]
    public string OwnerMerchantName { get; set; } = string.Empty;
    
    /// <summary>
    /// New feeds start active but in Draft status, set further down; IsActive and Status are
    /// separate fields and neither is derived from the other.
    /// </summary>
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// CreatedOnUtc and UpdatedOnUtc have no initialiser, so they hold DateTime.MinValue until
    /// assigned.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    /// <summary>
    /// Nullable, so a null value means no sync time has been stored.
    /// </summary>
    public DateTime? LastSyncUtc { get; set; }

    // API Configuration
    public ProductFeedApiConfig ApiConfig { get; set; } = new();
    
    // Billing Configuration
    public ProductFeedBillingConfig BillingConfig { get; set; } = new();
    /// <summary>
    /// Null means no billing calculation time has been stored for this feed.
    /// </summary>
    public DateTime? LastBillingCalculationUtc { get; set; }
    
    // Category Mapping
    public ProductFeedCategoryMapping CategoryMapping { get; set; } = new();
    
    // Publishing Settings
    public ProductFeedPublishingSettings PublishingSettings { get; set; } = new();
    
    // Status and Statistics
    public ProductFeedStatus Status { get; set; } = ProductFeedStatus.Draft;
    /// <summary>
    /// Statistics, like the other nested settings objects, is created per instance by new(), so
    /// members can be read without a null check unless something assigns null.
    /// </summary>
    public ProductFeedStatistics Statistics { get; set; } = new();

    // Audit Information
    [DenormalizedField("core_contacts", "_id", "#Id")]
    public DbObjectId? CreatedByContactId { get; set; }

    /// <summary>
    /// Both audit ids are nullable, so their email copies are nullable too; the Created and Updated
    /// pairs follow the same '#Id' and '@… as _id' pattern as the merchant fields.
    /// </summary>
    [DenormalizedField("core_contacts", "primary_email", "@CreatedByContactId as _id")]
    public string? CreatedByContactEmail { get; set; }

    [DenormalizedField("core_contacts", "_id", "#Id")]
    public DbObjectId? UpdatedByContactId { get; set; }

    [DenormalizedField("core_contacts", "primary_email", "@UpdatedByContactId as _id")]
    public string? UpdatedByContactEmail { get; set; }

    /// <summary>
    /// Builds the key from Id, Name and the FeedType enum name, e.g. Name 'Spring' gives
    /// 'ProductFeed_&lt;Id&gt;_Spring_&lt;FeedType&gt;'; because Name is part of it, renaming a
    /// feed changes the key.
    /// </summary>
    public string GetTransformationId()
        => $"ProductFeed_{Id}_{Name}_{FeedType}";
}

/// <summary>
/// Collection type bound to ProductFeed; adds nothing to its base.
/// </summary>
public class ProductFeedCollection : BaseEntityCollection<ProductFeed>
{
}
/// <summary>
/// Connection settings for the feed platform's API, held in ProductFeed.ApiConfig.
/// </summary>
public class ProductFeedApiConfig
{
    public string BaseUrl { get; set; } = string.Empty;
    public string ApiVersion { get; set; } = string.Empty;
    public ProductFeedAuthConfig AuthConfig { get; set; } = new();
    /// <summary>
    /// Both dictionaries start empty rather than null; PlatformSpecificSettings holds object
    /// values, so readers must cast each entry to its expected type.
    /// </summary>
    public Dictionary<string, string> CustomHeaders { get; set; } = new();
    public Dictionary<string, object> PlatformSpecificSettings { get; set; } = new();
    
    // Rate Limiting
    public int RateLimitRequestsPerMinute { get; set; } = 60;
    /// <summary>
    /// Defaults allow 60 requests per minute, one per second on average, with TimeoutSeconds at 30.
    /// </summary>
    public int TimeoutSeconds { get; set; } = 30;
    
    // Retry Policy
    public bool EnableRetryPolicy { get; set; } = true;
    /// <summary>
    /// MaxRetryAttempts defaults to 3; the EnableRetryPolicy flag and this count are independent
    /// fields.
    /// </summary>
    public int MaxRetryAttempts { get; set; } = 3;
    
    // Request Settings
    public bool EnableCompression { get; set; } = true;
    public string UserAgent { get; set; } = "TorroZo-ProductFeed/1.0";
}


/// <summary>
/// Per-feed pricing terms held in ProductFeed.BillingConfig; rates are decimal so currency amounts
/// avoid binary floating-point rounding, and the rates and included-products count all default to
/// zero.
/// </summary>
public class ProductFeedBillingConfig
{
    // Monthly Base Rate Configuration
    public decimal MonthlyBaseRate { get; set; } = 0; // Base monthly fee for feed
    [DenormalizedField("core_currencies", "_id", "#Id")]
    public DbObjectId CurrencyId { get; set; } // Currency for all billing
    
    [DenormalizedField("core_currencies", "three_letter_code", "@CurrencyId as _id")]
    public string? CurrencyCode { get; set; }
    
    /// <summary>
    /// CurrencyCode and CurrencyDisplay are both copied from the currency named by CurrencyId.
    /// </summary>
    [DenormalizedField("core_currencies", "display", "@CurrencyId as _id")]
    public string? CurrencyDisplay { get; set; }
    
    // Per-Product Rate Configuration  
    public decimal PerProductRate { get; set; } = 0; // Additional rate per active product
    public int IncludedProductsInBaseRate { get; set; } = 0; // Number of products included in base rate
    
    // Billing Frequency and Period
    public ProductFeedBillingFrequency BillingFrequency { get; set; } = ProductFeedBillingFrequency.Monthly;
    
    // Billing Validity Period
    public DateTime EffectiveFromUtc { get; set; }
    /// <summary>
    /// A null EffectiveUntilUtc stores no end date; EffectiveFromUtc has no initialiser and is
    /// DateTime.MinValue until set.
    /// </summary>
    public DateTime? EffectiveUntilUtc { get; set; }
    
    /// <summary>
    /// This IsActive belongs to the billing terms and is separate from ProductFeed.IsActive.
    /// </summary>
    public bool IsActive { get; set; } = true;
}

/// <summary>
/// One billing period's counts and charges; ProductFeedBillingHistory keeps a list of these.
/// </summary>
public class ProductFeedCurrentBillingPeriod
{
    // Current Billing Period Tracking
    public DateTime PeriodStartUtc { get; set; }
    public DateTime PeriodEndUtc { get; set; }
    public int ProductsPublishedCount { get; set; } = 0;
    public int ProductsActiveCount { get; set; } = 0;
    
    // Charge Breakdown
    public decimal BaseRateCharged { get; set; } = 0;
    public decimal PerProductCharges { get; set; } = 0;
    /// <summary>
    /// TotalCharges is stored, not computed from BaseRateCharged and PerProductCharges here, e.g. a
    /// base of 10.00 and per-product charges of 2.50 need 12.50 stored explicitly.
    /// </summary>
    public decimal TotalCharges { get; set; } = 0;
    
    // Billing Status
    public bool IsBilled { get; set; } = false;
    /// <summary>
    /// Nothing here ties BilledOnUtc or InvoiceReference to IsBilled; all three are set separately.
    /// </summary>
    public DateTime? BilledOnUtc { get; set; }
    public string? InvoiceReference { get; set; }
}
/// <summary>
/// Billing history; the lifetime totals are stored beside the BillingPeriods list and are not
/// recomputed from it in this class.
/// </summary>
public class ProductFeedBillingHistory
{
    // Billing History
    public List<ProductFeedCurrentBillingPeriod> BillingPeriods { get; set; } = new();
    public decimal TotalLifetimeCharges { get; set; } = 0;
    public int TotalLifetimeProductsPublished { get; set; } = 0;
    public DateTime FirstBillingPeriodUtc { get; set; }
    public DateTime? LastBillingPeriodUtc { get; set; }
}
/// <summary>
/// Daily usage counters for one TrackingDate, all starting at zero, with per-item entries in
/// UsageDetails.
/// </summary>
public class ProductFeedUsageTracking
{
    // Daily Usage Tracking for accurate billing
    public DateTime TrackingDate { get; set; }
    public int ProductsPublishedToday { get; set; } = 0;
    public int ProductsActiveToday { get; set; } = 0;
    public int ApiCallsToday { get; set; } = 0;
    public int ErrorsToday { get; set; } = 0;
    public decimal EstimatedDailyCharges { get; set; } = 0;
    
    // Usage Details
    public List<ProductFeedUsageDetail> UsageDetails { get; set; } = new();
}

/// <summary>
/// Category-mapping settings held in ProductFeed.CategoryMapping; automatic mapping is on by
/// default with the Exact strategy.
/// </summary>
public class ProductFeedCategoryMapping
{
    public bool EnableAutomaticMapping { get; set; } = true;
    public ProductFeedCategoryMappingStrategy MappingStrategy { get; set; } = ProductFeedCategoryMappingStrategy.Exact;
    /// <summary>
    /// The default platform category fields start as empty strings, not null.
    /// </summary>
    public string DefaultPlatformCategoryId { get; set; } = string.Empty;
    public string DefaultPlatformCategoryName { get; set; } = string.Empty;
    public List<ProductFeedCategoryMap> CategoryMaps { get; set; } = new();
    public Dictionary<string, string> PlatformSpecificMappings { get; set; } = new();
    public DateTime LastUpdatedUtc { get; set; }
}

/// <summary>
/// Maps one internal category to one platform category; ProductFeedCategoryMapping.CategoryMaps
/// holds a list of these.
/// </summary>
public class ProductFeedCategoryMap
{
    [DenormalizedField("core_categories", "_id", "#Id")]
    public DbObjectId TorroZoCategoryId { get; set; }

    [DenormalizedField("core_categories", "name", "@TorroZoCategoryId as _id")]
    public string? TorroZoCategoryName { get; set; } // For reference only

    [DenormalizedField("core_categories", "description", "@TorroZoCategoryId as _id")]
    public string? TorroZoCategoryDescription { get; set; } // For reference only

    public string PlatformCategoryId { get; set; } = string.Empty;
    public string PlatformCategoryName { get; set; } = string.Empty;
    public string PlatformCategoryPath { get; set; } = string.Empty;
    /// <summary>
    /// Confidence defaults to 100 for a newly created map.
    /// </summary>
    public int MappingConfidence { get; set; } = 100;
    public bool IsActive { get; set; } = true;
    public ProductFeedCategoryMappingSource MappingSource { get; set; } = ProductFeedCategoryMappingSource.Manual;

    /// <summary>
    /// IsManualMapping is a separate flag and is not derived from MappingSource.
    /// </summary>
    public bool IsManualMapping { get; set; } = false;
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    public DateTime? LastValidatedUtc { get; set; }
}
/// <summary>
/// Category tree of one platform, identified by the same ProductFeedType enum used on ProductFeed.
/// </summary>
public class ProductFeedPlatformTaxonomy
{
    public ProductFeedType Platform { get; set; }
    public string TaxonomyVersion { get; set; } = string.Empty;
    public List<ProductFeedPlatformCategory> Categories { get; set; } = new();
    public string TaxonomySourceUrl { get; set; } = string.Empty;
    public DateTime LastUpdatedUtc { get; set; }
}

/// <summary>
/// Outcome of mapping one category; the platform fields and ErrorMessage are nullable, unlike the
/// internal category fields.
/// </summary>
public class ProductFeedCategoryMappingResult
{
    public DbObjectId TorroZoCategoryId { get; set; }
    public string TorroZoCategoryName { get; set; } = string.Empty;
    public string? PlatformCategoryId { get; set; }
    public string? PlatformCategoryName { get; set; }
    public int ConfidenceScore { get; set; }
    public ProductFeedCategoryMappingStrategy StrategyUsed { get; set; }
    public bool IsSuccessful { get; set; }
    public string? ErrorMessage { get; set; }
    public DateTime MappedOnUtc { get; set; }
}
