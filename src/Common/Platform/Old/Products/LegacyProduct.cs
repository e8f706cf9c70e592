/*
 * Maps the products collection and loads three child lists through denormalized collections keyed
 * by the product's LegacyId: measure units, variants and pictures. The extension methods then turn
 * the loaded measure unit and variant lists into MeasureUnit and ProductVariant models. Those
 * lists must be loaded before the conversions are called; a null list is treated as empty.
 */
using TorroZo;
using TorroZo.Common.Platform;
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Biz.Products;
using TorroZo.Common.Platform.Entities;
using TorroZo.Common.Platform.Old.Directory;
using TorroZo.Common.Platform.Old.Inventory;
using TorroZo.Common.Platform.Old.Storage;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("products", DbNamingConvention.CamelCase)]
public class LegacyProduct : LegacyBaseEntity
{
    [DbField("name")]
    public required string Name { get; set; }

    /// <summary>
    /// These two dates carry no DbField attribute, unlike the mapped fields around them.
    /// </summary>
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? UpdatedOnUtc { get; set; }

    [DbField("barcode")]
    public required string Barcode { get; set; }

    [DbField("barcodeFormat")]
    public BarcodeFormat? BarcodeFormat { get; set; }

    [DbField("sku")]
    public required string Sku { get; set; }
    
    [DbField("weightInGram")]
    public decimal WeightInGram { get; set; }

    [DbField("widthInMm")]
    public decimal WidthInMm { get; set; }

    [DbField("heightInMm")]
    public decimal HeightInMm { get; set; }

    [DbField("lengthInMm")]
    public decimal LengthInMm { get; set; }

    [DbField("sortOrder")]
    public int SortOrder { get; set; }

    [DbField("shortDescription")]
    public required string ShortDescription { get; set; }

    [DbField("fullDescription")]
    public required string FullDescription { get; set; }

    [DbField("forceOutOfStock")]
    public bool ForceOutOfStock { get; set; }

    [DbField("productType")]
    public ProductType? ProductType { get; set; }

    [DbField("stockControlEnabled")]
    public bool StockControlEnabled { get; set; }

    [DbField("hasBom")]
    public bool HasBom { get; set; }

    [DbField("isEndProduct")]
    public bool IsEndProduct { get; set; }

    [DbField("productCategoryId")]
    public long ProductCategoryId { get; set; }

    [DbField("accountId")]
    public long AccountId { get; set; }

    [DbField("taxCategoryId")]
    public long TaxCategoryId { get; set; }

    [DbField("priceType")]
    public PriceType PriceType { get; set; }

    [DbField("defaultStockMeasureUnitId")]
    public long DefaultStockMeasureUnitId { get; set; }

    [DbField("shippingRateGroupId")]
    public long ShippingRateGroupId { get; set; }

    [DbField("brandId")]
    public long BrandId { get; set; }

    [DbField("manufacturerId")]
    public long ManufacturerId { get; set; }

    [DbField("languageId")]
    public long LanguageId { get; set; }

    [DbField("brandName")]
    public required string BrandName { get; set; }

    [DbField("manufacturerName")]
    public required string ManufacturerName { get; set; }

    /// <summary>
    /// Rows of measureUnitsInProducts whose productId equals this product's LegacyId.
    /// LegacyMeasureUnitInProduct maps the same collection with a different shape.
    /// </summary>
    [DenormalizedCollection("measureUnitsInProducts", "@LegacyId as productId")]
    public List<LegacyProductMeasureUnit> LegacyMeasureUnits { get; set; }

    [DenormalizedCollection("productVariants", "@LegacyId as productId")]
    public List<LegacyProductVariant> LegacyVariants { get; set; }
    
    /// <summary>
    /// Only the pictures collection is marked not mandatory; the unit and variant collections use
    /// the attribute's default.
    /// </summary>
    [DenormalizedCollection("fileItemsProductPictures","@LegacyId as productId", isMandatory: false)]
    public List<LegacyProductMedia> ProductPictures { get; set; }
}


public static class LegacyProductExtensions
{
    /// <summary>
    /// Copies six display and conversion fields per unit, in list order. The unit and product ids
    /// are not carried over, so two loaded units give two MeasureUnits with no link back to their
    /// rows.
    /// </summary>
    public static List<MeasureUnit> ToMeasureUnits(this LegacyProduct products)
    {
        // A null list and an empty list both give a new empty list, so callers never receive null.
        if (products.LegacyMeasureUnits == null || !products.LegacyMeasureUnits.Any())
        {
            return new List<MeasureUnit>();
        }
        return products.LegacyMeasureUnits.Select(mu => new MeasureUnit()
        {
            Name = mu.Name,
            PluralName = mu.PluralName,
            VolumeToBaseUnit = mu.VolumeToBaseUnit,
            IsBaseUnit = mu.IsBaseUnit,
            SortOrder = mu.SortOrder,
            IsDefaultStockMeasure = mu.IsDefaultStockMeasure
        }).ToList();
    }

    /// <summary>
    /// Converts each loaded variant in order, copying its Id and most descriptive, size and price
    /// fields. ProductId, CreatedOnUtc, VariantValueChecksum and RecommendedSellingPrice are not
    /// copied.
    /// </summary>
    public static List<ProductVariant> ToVariants(this LegacyProduct product)
    {
        // Null or empty variants give a new empty list rather than null.
        if (product.LegacyVariants == null || !product.LegacyVariants.Any())
        {
            return new List<ProductVariant>();
        }

        // A null UpdatedOnUtc becomes the time of conversion, so two calls can differ.
        // AttributeValues is null when VariantEntityFieldValues is null. When a value's
        // EntityFieldValue is null, FieldName and Value are null and IsDefault is true, since null
        // equals null. Every attribute gets SortOrder 0.
        return product.LegacyVariants.Select(v => new ProductVariant()
        {
            Id = v.Id,
            Name = v.Name,
            IsDefaultVariant = v.IsDefaultVariant,
            Sku = v.Sku,
            Barcode = v.Barcode,
            BarcodeFormat = v.BarcodeFormat,
            WeightInGram = v.WeightInGram,
            WidthInMm = v.WidthInMm,
            HeightInMm = v.HeightInMm,
            LengthInMm = v.LengthInMm,
            ForceOutOfStock = v.ForceOutOfStock,
            ShortDescription = v.ShortDescription,
            FullDescription = v.FullDescription,
            SortOrder = v.SortOrder,
            BasePrice = v.BasePrice,
            UpdatedOnUtc = v.UpdatedOnUtc ?? DateTime.UtcNow,
            AttributeValues = v.VariantEntityFieldValues?.Select(e => new EntityFieldValue()
            {
                FieldName = e.EntityFieldValue?.EntityField?.Name,
                IsDefault =  e.EntityFieldValue?.EntityField?.FieldDefaultValue ==  e.EntityFieldValue?.ValueInString,
                SortOrder = 0,
                Value = e.EntityFieldValue?.ValueInString
            }).ToList()
        }).ToList();
    }
}
