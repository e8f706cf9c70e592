/*
 * Defines the JSON shapes for product feeds: a full feed record, a create payload, a partial
 * update payload, a search query, a collection with aggregate helpers, and a request to publish
 * products to a feed. Every property carries an explicit JsonPropertyName, so renaming a C#
 * property leaves the wire format unchanged, while editing an attribute string changes what
 * clients see. The create payload has no Id or audit fields, and the update payload has no
 * FeedType, so neither can be set through them. In the collection, AveragePerProductRate checks
 * Any() first because Enumerable.Average throws on an empty sequence, so an empty collection
 * reports 0.
 */
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.DTOs.ProductFeeds;

using TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Core DTO for product feed definition and configuration
/// </summary>
public class ProductFeedDto
{
    /// <summary>
    /// Serialized as "id"; it starts as an empty string rather than null, so a new instance never
    /// yields a null Id.
    /// </summary>
    [JsonPropertyName("id")]
    public string Id { get; set; } = string.Empty;

    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;

    [JsonPropertyName("description")]
    public string Description { get; set; } = string.Empty;

    [JsonPropertyName("feedType")]
    public ProductFeedType FeedType { get; set; }

    [JsonPropertyName("platformName")]
    public string PlatformName { get; set; } = string.Empty;

    [JsonPropertyName("isActive")]
    public bool IsActive { get; set; }

    /// <summary>
    /// Both lists start empty so readers can enumerate them without a null check, though a payload
    /// that sends an explicit null still sets them to null.
    /// </summary>
    [JsonPropertyName("supportedRegions")]
    public List<string> SupportedRegions { get; set; } = new();

    [JsonPropertyName("supportedCurrencies")]
    public List<string> SupportedCurrencies { get; set; } = new();

    // Billing Configuration
    [JsonPropertyName("monthlyBaseRate")]
    public decimal MonthlyBaseRate { get; set; }

    /// <summary>
    /// Decimal keeps rates exact in base ten, avoiding the rounding that double would add to money
    /// sums such as TotalMonthlyCost.
    /// </summary>
    [JsonPropertyName("perProductRate")]
    public decimal PerProductRate { get; set; }

    [JsonPropertyName("includedProductsInBaseRate")]
    public int IncludedProductsInBaseRate { get; set; }

    [JsonPropertyName("requiresApproval")]
    public bool RequiresApproval { get; set; }

    /// <summary>
    /// No default here, so a record read from JSON without this field reports 0, unlike the create
    /// payload's 1000.
    /// </summary>
    [JsonPropertyName("maxProductsPerDay")]
    public int MaxProductsPerDay { get; set; }

    // Audit fields
    [JsonPropertyName("createdOnUtc")]
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// Non-nullable, so an absent field deserializes to DateTime.MinValue rather than null.
    /// </summary>
    [JsonPropertyName("updatedOnUtc")]
    public DateTime UpdatedOnUtc { get; set; }
}

/// <summary>
/// DTO for creating new product feed definitions
/// </summary>
public class CreateProductFeedDto
{
    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;

    [JsonPropertyName("description")]
    public string Description { get; set; } = string.Empty;

    [JsonPropertyName("feedType")]
    public ProductFeedType FeedType { get; set; }

    [JsonPropertyName("platformName")]
    public string PlatformName { get; set; } = string.Empty;

    /// <summary>
    /// A create request that omits isActive produces an active feed.
    /// </summary>
    [JsonPropertyName("isActive")]
    public bool IsActive { get; set; } = true;

    [JsonPropertyName("supportedRegions")]
    public List<string> SupportedRegions { get; set; } = new();

    [JsonPropertyName("supportedCurrencies")]
    public List<string> SupportedCurrencies { get; set; } = new();

    // Billing Configuration
    [JsonPropertyName("monthlyBaseRate")]
    public decimal MonthlyBaseRate { get; set; }

    [JsonPropertyName("perProductRate")]
    public decimal PerProductRate { get; set; }

    [JsonPropertyName("includedProductsInBaseRate")]
    public int IncludedProductsInBaseRate { get; set; }

    [JsonPropertyName("requiresApproval")]
    public bool RequiresApproval { get; set; }

    /// <summary>
    /// Used when the request omits maxProductsPerDay.
    /// </summary>
    [JsonPropertyName("maxProductsPerDay")]
    public int MaxProductsPerDay { get; set; } = 1000;
}

/// <summary>
/// DTO for updating existing product feed definitions
/// </summary>
public class UpdateProductFeedDto
{
    /// <summary>
    /// Every field here is nullable so an absent JSON field stays null and can be told apart from
    /// an explicit empty string, false or zero.
    /// </summary>
    [JsonPropertyName("name")]
    public string? Name { get; set; }

    [JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonPropertyName("isActive")]
    public bool? IsActive { get; set; }

    /// <summary>
    /// An empty list is a value distinct from null, so sending [] is not the same as leaving the
    /// field out.
    /// </summary>
    [JsonPropertyName("supportedRegions")]
    public List<string>? SupportedRegions { get; set; }

    [JsonPropertyName("supportedCurrencies")]
    public List<string>? SupportedCurrencies { get; set; }

    // Billing Configuration
    [JsonPropertyName("monthlyBaseRate")]
    public decimal? MonthlyBaseRate { get; set; }

    [JsonPropertyName("perProductRate")]
    public decimal? PerProductRate { get; set; }

    [JsonPropertyName("includedProductsInBaseRate")]
    public int? IncludedProductsInBaseRate { get; set; }

    [JsonPropertyName("requiresApproval")]
    public bool? RequiresApproval { get; set; }

    [JsonPropertyName("maxProductsPerDay")]
    public int? MaxProductsPerDay { get; set; }
}

/// <summary>
/// Query parameters for filtering and searching product feeds
/// </summary>
public class ProductFeedQuery
{
    /// <summary>
    /// Nullable filters stay null when the query leaves them out.
    /// </summary>
    [JsonPropertyName("feedType")]
    public ProductFeedType? FeedType { get; set; }

    [JsonPropertyName("isActive")]
    public bool? IsActive { get; set; }

    [JsonPropertyName("platformName")]
    public string? PlatformName { get; set; }

    [JsonPropertyName("supportedRegion")]
    public string? SupportedRegion { get; set; }

    [JsonPropertyName("supportedCurrency")]
    public string? SupportedCurrency { get; set; }

    [JsonPropertyName("searchTerm")]
    public string? SearchTerm { get; set; }

    /// <summary>
    /// Pages count from 1 by default.
    /// </summary>
    [JsonPropertyName("page")]
    public int Page { get; set; } = 1;

    [JsonPropertyName("pageSize")]
    public int PageSize { get; set; } = 20;

    /// <summary>
    /// The default matches the JSON name of ProductFeedDto.Name.
    /// </summary>
    [JsonPropertyName("sortBy")]
    public string SortBy { get; set; } = "name";

    [JsonPropertyName("sortDirection")]
    public string SortDirection { get; set; } = "asc";
}

/// <summary>
/// Collection of product feed DTOs
/// </summary>
public class ProductFeedDtoCollection : TorroZo.DataCollection<ProductFeedDto>
{
    /// <summary>
    /// Get active feeds count
    /// </summary>
    public int ActiveChannelsCount => this.Count(pf => pf.IsActive);

    /// <summary>
    /// Get inactive feeds count
    /// </summary>
    public int InactiveChannelsCount => this.Count(pf => !pf.IsActive);

    /// <summary>
    /// Get total monthly base cost across all feeds
    /// </summary>
    public decimal TotalMonthlyCost => this.Sum(pf => pf.MonthlyBaseRate);

    /// <summary>
    /// Get average per-product rate across all feeds
    /// </summary>
    public decimal AveragePerProductRate => this.Any() ? this.Average(pf => pf.PerProductRate) : 0;

    /// <summary>
    /// Get product feeds by type
    /// </summary>
    public IEnumerable<ProductFeedDto> GetByFeedType(ProductFeedType feedType)
    {
        // Where is deferred, so the filter runs each time the result is enumerated rather than
        // when this method returns.
        return this.Where(pf => pf.FeedType == feedType);
    }

    /// <summary>
    /// Get feeds that require approval
    /// </summary>
    public IEnumerable<ProductFeedDto> GetChannelsRequiringApproval()
    {
        return this.Where(pf => pf.RequiresApproval);
    }
}

/// <summary>
/// DTO for publishing products to specific feeds
/// </summary>
public class ProductPublishRequestDto
{
    [JsonPropertyName("productIds")]
    public List<string> ProductIds { get; set; } = new();

    [JsonPropertyName("feedId")]
    public string FeedId { get; set; } = string.Empty;

    [JsonPropertyName("overrideConfiguration")]
    public bool OverrideConfiguration { get; set; }

    /// <summary>
    /// Values typed as object come back from System.Text.Json as JsonElement, not as their original
    /// CLR types.
    /// </summary>
    [JsonPropertyName("customSettings")]
    public Dictionary<string, object> CustomSettings { get; set; } = new();
}
