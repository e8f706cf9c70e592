namespace TorroZo.DTOs.Products;

// Platform-standard image DTO shared between write and read paths.
// SortOrder defaults to 0.
public class ProductImageDto
{
    public string  Url       { get; set; } = string.Empty;
    /// <summary>
    /// SortOrder defaults to 0 and IsHero to false, so an image sent without them sorts first and
    /// is not the hero.
    /// </summary>
    public int     SortOrder { get; set; }
    public bool    IsHero    { get; set; }
    public string? VariantId { get; set; }
}
