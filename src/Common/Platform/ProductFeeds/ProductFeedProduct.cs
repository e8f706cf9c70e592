/*
 * Records one product's presence on one feed, stored in biz_product_feed_channel_products.
 * ProductFeedProduct links a product, a ProductFeed and a merchant through id fields with
 * DenormalizedField copies of their names, SKU and feed type, then keeps platform-side ids,
 * lifecycle timestamps, error history, platform data, metrics and lifetime charges. The helper
 * classes hang off it through PlatformData, ErrorHistory and Metrics, each initialised with new()
 * so they start empty instead of null.
 */
using System;
using System.Collections.Generic;
using TorroZo.Common.ModelTransformation;


namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Each instance pairs a ProductId with a ProductFeedId; GetTransformationId below uses both.
/// </summary>
[DbCollection("biz_product_feed_channel_products", DbNamingConvention.SnakeCasePlural)]
public class ProductFeedProduct : BaseEntity, ITransformable
{
    // Relationship Information
    [DenormalizedField("biz_product_feeds", "_id", "#Id")]
    public DbObjectId ProductFeedId { get; set; }

    [DenormalizedField("biz_product_feeds", "name", "@ProductFeedId as _id")]
    public string? ProductFeedName { get; set; }

    /// <summary>
    /// FeedType copies the type of the feed named by ProductFeedId, the same enum stored on
    /// ProductFeed.FeedType.
    /// </summary>
    [DenormalizedField("biz_product_feeds", "FeedType", "@ProductFeedId as _id")]
    public ProductFeedType FeedType { get; set; }

    [DenormalizedField("biz_products", "_id", "#Id")]
    public DbObjectId ProductId { get; set; }

    [DenormalizedField("biz_products", "name", "@ProductId as _id")]
    public string? ProductName { get; set; }

    [DenormalizedField("biz_products", "sku", "@ProductId as _id")]
    public string? ProductSku { get; set; }

    [DenormalizedField("core_merchants", "_id", "#Id")]
    public DbObjectId OwnerMerchantId { get; set; }

    [DenormalizedField("core_merchants", "name", "@OwnerMerchantId as _id")]
    public string? OwnerMerchantName { get; set; }

    // Platform-Specific Data
    public string? PlatformProductId { get; set; } // ID on the feed platform
    /// <summary>
    /// Platform-side identifiers are nullable, so a record can exist without any platform id.
    /// </summary>
    public string? PlatformProductUrl { get; set; } // URL on the platform
    public string? PlatformSkuId { get; set; } // SKU ID on the platform

    // Status and Lifecycle
    public ProductFeedProductStatus Status { get; set; }
    /// <summary>
    /// Lifecycle timestamps are all nullable; null means that time has not been stored.
    /// </summary>
    public DateTime? FirstPublishedUtc { get; set; }
    public DateTime? LastPublishedUtc { get; set; }
    public DateTime? LastSyncUtc { get; set; }
    public DateTime? LastStatusChangeUtc { get; set; }

    // Error Handling
    public string? LastErrorMessage { get; set; }
    public DateTime? LastErrorUtc { get; set; }
    /// <summary>
    /// ErrorCount is a plain counter and is not kept equal to ErrorHistory.Count by this class.
    /// </summary>
    public int ErrorCount { get; set; } = 0;

    /// <summary>
    /// Each ErrorHistory entry carries IsResolved, so the list can hold both open and resolved
    /// errors.
    /// </summary>
    public List<ProductFeedProductError> ErrorHistory { get; set; } = new();
    public ProductFeedProductPlatformData PlatformData { get; set; } = new();

    // Performance Tracking
    public ProductFeedProductMetrics Metrics { get; set; } = new();

    // Category Mapping
    [DenormalizedField("core_categories", "_id", "#Id")]
    public DbObjectId? TorroZoCategoryId { get; set; }
    /// <summary>
    /// The category id is nullable here, unlike the one in ProductFeedCategoryMap, so a product
    /// record can exist without a mapped category.
    /// </summary>
    [DenormalizedField("core_categories", "name", "@TorroZoCategoryId as _id")]
    public string? TorroZoCategoryName { get; set; }
    public string? PlatformCategoryId { get; set; }
    public string? PlatformCategoryName { get; set; }

    // Billing Fields (aligned with ProductFeed)
    public decimal TotalCharges { get; set; } = 0; // Lifetime charges for this product
    /// <summary>
    /// Null charge dates mean no charge time has been stored; TotalCharges above starts at zero.
    /// </summary>
    public DateTime? FirstChargeUtc { get; set; }
    public DateTime? LastChargeUtc { get; set; }

    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    /// <summary>
    /// Key from Id, ProductId and ProductFeedId, e.g.
    /// 'ProductFeedProduct_&lt;Id&gt;_&lt;ProductId&gt;_&lt;ProductFeedId&gt;'; unlike
    /// ProductFeed's key it contains no editable name.
    /// </summary>
    public string GetTransformationId()
        => $"ProductFeedProduct_{Id}_{ProductId}_{ProductFeedId}";
}

/// <summary>
/// Values as presented on the platform, kept apart from the internal product fields; prices and
/// inventory are string-keyed maps.
/// </summary>
public class ProductFeedProductPlatformData
{
    public string? PlatformTitle { get; set; }
    public string? PlatformDescription { get; set; }
    public string? PlatformBrand { get; set; }
    public string? PlatformCondition { get; set; }
    public string? PlatformAvailability { get; set; }
    /// <summary>
    /// CustomFields holds object values, so each must be cast by type when read.
    /// </summary>
    public Dictionary<string, object> CustomFields { get; set; } = new();
    public Dictionary<string, string> PlatformAttributes { get; set; } = new();
    public List<string> PlatformImages { get; set; } = new();
    public Dictionary<string, decimal> PlatformPrices { get; set; } = new();
    public Dictionary<string, int> PlatformInventory { get; set; } = new();
    public DateTime? PlatformLastModified { get; set; }
}

public class ProductFeedProductError
{
    public ProductFeedProductErrorType ErrorType { get; set; }
    public string ErrorCode { get; set; } = string.Empty;
    public string ErrorMessage { get; set; } = string.Empty;
    public string? ErrorDetails { get; set; }
    public DateTime ErrorTimestampUtc { get; set; }
    public bool IsResolved { get; set; } = false;
    public DateTime? ResolvedUtc { get; set; }
    public string? ResolutionNotes { get; set; }
}

/// <summary>
/// ClickThroughRate and ConversionRate are stored values, not computed from Views, Clicks or Orders
/// here; 500 views and 10 clicks give a rate of 0.02 only if a caller stores it.
/// </summary>
public class ProductFeedProductMetrics
{
    public int Views { get; set; } = 0;
    public int Clicks { get; set; } = 0;
    public int Orders { get; set; } = 0;
    public decimal Revenue { get; set; } = 0;
    public double ClickThroughRate { get; set; } = 0;
    public double ConversionRate { get; set; } = 0;
    public DateTime? MetricsLastUpdatedUtc { get; set; }
    public Dictionary<string, double> PlatformSpecificMetrics { get; set; } = new();
}

/// <summary>
/// Collection type bound to ProductFeedProduct.
/// </summary>
public class ProductFeedProductCollection : BaseEntityCollection<ProductFeedProduct>
{
}
