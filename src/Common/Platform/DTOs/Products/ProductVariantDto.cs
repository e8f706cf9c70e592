/*
 * Describes one variant of a product for JSON exchange: identity, SKU, price, stock and free-form
 * string attributes. IsInStock is stored separately from StockQuantity, so nothing in this type
 * keeps the two in step.
 */
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.DTOs.Products;

public class ProductVariantDto
{
    [JsonPropertyName("id")]
    public string Id { get; set; } = string.Empty;

    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;

    [JsonPropertyName("sku")]
    public string Sku { get; set; } = string.Empty;

    [JsonPropertyName("price")]
    public decimal Price { get; set; }

    [JsonPropertyName("stockQuantity")]
    public int StockQuantity { get; set; }

    [JsonPropertyName("isInStock")]
    public bool IsInStock { get; set; }

    [JsonPropertyName("attributes")]
    public Dictionary<string, string> Attributes { get; set; } = new();
}
