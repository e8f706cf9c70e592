/*
 * Carries product data to and from JSON through System.Text.Json, and each JsonPropertyName pins
 * the camelCase wire name, so renaming a C# property does not change the payload. Text properties
 * start as empty strings and lists start as empty collections, so a payload that leaves them out
 * still deserializes to non-null values. Weight, CompareAtPrice and Dimensions stay null when
 * absent. ProductImageDto instances are held in Images.
 */
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.DTOs.Products;

/// <summary>
/// Platform model representation for product data transformation
/// </summary>
public class ProductDto
{
    [JsonPropertyName("id")]
    public string Id { get; set; } = string.Empty;
    
    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;
    
    [JsonPropertyName("description")]
    public string Description { get; set; } = string.Empty;
    
    [JsonPropertyName("shortDescription")]
    public string ShortDescription { get; set; } = string.Empty;
    
    [JsonPropertyName("price")]
    public decimal Price { get; set; }
    
    /// <summary>
    /// Nullable, so a missing compare-at price stays null and is not confused with a price of zero.
    /// </summary>
    [JsonPropertyName("compareAtPrice")]
    public decimal? CompareAtPrice { get; set; }
    
    /// <summary>
    /// Falls back to "USD" when the payload has no currency field.
    /// </summary>
    [JsonPropertyName("currency")]
    public string Currency { get; set; } = "USD";
    
    [JsonPropertyName("sku")]
    public string Sku { get; set; } = string.Empty;

    [JsonPropertyName("images")]
    public List<ProductImageDto> Images { get; set; } = [];

    [JsonPropertyName("categoryId")]
    public string CategoryId { get; set; } = string.Empty;
    
    [JsonPropertyName("categoryName")]
    public string CategoryName { get; set; } = string.Empty;
    
    /// <summary>
    /// Defaults to true, so a product sent without isActive is read as active.
    /// </summary>
    [JsonPropertyName("isActive")]
    public bool IsActive { get; set; } = true;
    
    [JsonPropertyName("isFeatured")]
    public bool IsFeatured { get; set; }
    
    [JsonPropertyName("isHotSelling")]
    public bool IsHotSelling { get; set; }
    
    [JsonPropertyName("stockQuantity")]
    public int StockQuantity { get; set; }
    
    /// <summary>
    /// Stored as its own flag. Nothing in this class derives it from StockQuantity, so the two can
    /// disagree.
    /// </summary>
    [JsonPropertyName("isInStock")]
    public bool IsInStock { get; set; }

    [JsonPropertyName("variants")]
    public List<ProductVariantDto> Variants { get; set; } = [];

    [JsonPropertyName("tags")]
    public List<string> Tags { get; set; } = [];

    [JsonPropertyName("weight")]
    public decimal? Weight { get; set; }

    [JsonPropertyName("dimensions")]
    public ProductDimensionsDto? Dimensions { get; set; }
    
    /// <summary>
    /// When createdAt or updatedAt is missing, the value stays at DateTime.MinValue, the default
    /// for the struct.
    /// </summary>
    [JsonPropertyName("createdAt")]
    public DateTime CreatedAt { get; set; }
    
    [JsonPropertyName("updatedAt")]
    public DateTime UpdatedAt { get; set; }
    
    [JsonPropertyName("seoTitle")]
    public string SeoTitle { get; set; } = string.Empty;
    
    [JsonPropertyName("seoDescription")]
    public string SeoDescription { get; set; } = string.Empty;
}

/// <summary>
/// Platform model representation for product image data
/// </summary>
public class ProductImageDto
{
    [JsonPropertyName("url")]
    public string Url { get; set; } = string.Empty;
    
    [JsonPropertyName("alt")]
    public string Alt { get; set; } = string.Empty;
    
    /// <summary>
    /// Nothing here limits Images to a single primary entry, so readers must handle zero or
    /// several.
    /// </summary>
    [JsonPropertyName("isPrimary")]
    public bool IsPrimary { get; set; }
}
