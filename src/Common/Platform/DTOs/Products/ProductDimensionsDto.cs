/*
 * Carries a product's length, width and height as decimals under fixed JSON names; no unit is
 * recorded.
 */
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.DTOs.Products;

public class ProductDimensionsDto
{
    [JsonPropertyName("length")]
    public decimal Length { get; set; }
    
    [JsonPropertyName("width")]
    public decimal Width { get; set; }
    
    [JsonPropertyName("height")]
    public decimal Height { get; set; }
}
