/*
 * Holds one variant of a legacy product, mostly as plain properties. Its attribute values come
 * from entityFieldValuesProductVariant, matched on entityId equal to this variant's LegacyId.
 * LegacyProduct.ToVariants reads most of these fields into ProductVariant.
 */
using TorroZo;
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Biz.Products;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("productVariants", DbNamingConvention.CamelCase)]
public class LegacyProductVariant: LegacyBaseEntity
{

    public long ProductId { get; set; }
    
    /// <summary>
    /// CreatedOnUtc is non-nullable, while UpdatedOnUtc is nullable. ToVariants replaces a null
    /// UpdatedOnUtc with the current UTC time.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    public string Name { get; set; }
    public bool IsDefaultVariant { get; set; }
    public string VariantValueChecksum { get; set; }
    public bool ForceOutOfStock { get; set; } 
    public decimal WeightInGram { get; set; }
    public decimal HeightInMm { get; set; }
    public decimal WidthInMm { get; set; }
    public decimal LengthInMm { get; set; }
    public int SortOrder { get; set; }
    public string Barcode { get; set; }
    public BarcodeFormat? BarcodeFormat { get; set; }
    
    public decimal BasePrice { get; set; }
    /// <summary>
    /// Not read by ToVariants; only BasePrice reaches ProductVariant.
    /// </summary>
    public decimal RecommendedSellingPrice { get; set; }
    public string Sku { get; set; }
    public string ShortDescription { get; set; }
    public string FullDescription { get; set; }
    public DateTime? UpdatedOnUtc { get; set; }
    
    /// <summary>
    /// Each entry's nested EntityFieldValue and EntityField are read with null checks in
    /// ToVariants.
    /// </summary>
    [DenormalizedCollection("entityFieldValuesProductVariant", "@LegacyId as entityId")]
    public List<LegacyEntityFieldValueInProductVariant> VariantEntityFieldValues { get; set; }

}
