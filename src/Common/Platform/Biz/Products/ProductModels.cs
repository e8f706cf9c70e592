using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Entities;

namespace TorroZo.Common.Platform.Biz.Products;

/// <summary>
/// A product of the "biz_products" collection.
/// </summary>
public class Product
{
}

/// <summary>
/// A sellable variant of a product, stored in "biz_product_variants".
/// </summary>
public class ProductVariant : BaseEntity
{
    public string Name { get; set; } = string.Empty;
    public bool IsDefaultVariant { get; set; }
    public string? Sku { get; set; }
    public string? Barcode { get; set; }
    public BarcodeFormat? BarcodeFormat { get; set; }
    public decimal WeightInGram { get; set; }
    public decimal WidthInMm { get; set; }
    public decimal HeightInMm { get; set; }
    public decimal LengthInMm { get; set; }
    public bool ForceOutOfStock { get; set; }
    public string? ShortDescription { get; set; }
    public string? FullDescription { get; set; }
    public int SortOrder { get; set; }
    public decimal BasePrice { get; set; }
    public DateTime UpdatedOnUtc { get; set; }

    /// <summary>
    /// The variant's attribute values, e.g. Colour "Red".
    /// </summary>
    public List<EntityFieldValue>? AttributeValues { get; set; }
}

/// <summary>
/// Base of product searches.
/// </summary>
public class ProductQuery
{
}

/// <summary>
/// A product's picture or other media.
/// </summary>
public class ProductMedia
{
}

/// <summary>
/// An amount with its currency.
/// </summary>
public class Price
{
}

/// <summary>
/// A brand tag's payload.
/// </summary>
public class BrandData
{
}
