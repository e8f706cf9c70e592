/*
 * Describes one line of a sales order: what was sold, the quantity and measure unit, prices and
 * tax, discount, picture and SKUs, all as stored copies. The order, product, variant, tier price
 * and shipping rate group are each held as a legacy long id plus an object id copied from its
 * collection by that id.
 */
namespace TorroZo.Common.Platform.Old.Sales;

using Directory;
using Products;

[DbCollection("salesOrderItems")]
public class LegacySalesOrderItem : LegacyBaseEntity
{
    /// <summary>
    /// Stored as orderId, the name that LegacySalesOrder.OrderItems filters on, so this value
    /// decides which order lists the line.
    /// </summary>
    [DbField("orderId")]
    public long OrderLegacyId { get; set; }
    /// <summary>
    /// Each lookup is keyed by the legacy long id above it.
    /// </summary>
    [DenormalizedField("salesOrders", "_id", $"@{nameof(OrderLegacyId)} as id")]
    
    public DbObjectId OrderId { get; set; }
    
    [DbField("productId")]
    public long ProductLegacyId { get; set; }
    [DenormalizedField("products", "_id", $"@{nameof(ProductLegacyId)} as id")]
    
    public DbObjectId ProductId { get; set; }

    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }
    [DenormalizedField("productVariants", "_id", $"@{nameof(ProductVariantLegacyId)} as id")]
    
    public DbObjectId ProductVariantId { get; set; }
    
    [DbField("tierPriceId")]
    public long TierPriceLegacyId { get; set; }
    [DenormalizedField("tierPrices", "_id", $"@{nameof(TierPriceLegacyId)} as id")]
    
    public DbObjectId TierPriceId { get; set; }

    [DbField]
    public required string  ItemName                { get; set; }


    /// <summary>
    /// Quantity is decimal, so fractional amounts fit. MeasureUnitId, BaseMeasureUnitId and
    /// MeasureVolumeInBaseUnit describe the unit, and no conversion happens here.
    /// </summary>
    [DbField]
    public decimal          Quantity                { get; set; }


    [DbField]
    public required string  MeasureUnitName         { get; set; }


    [DbField]
    public long             MeasureUnitId           { get; set; }


    [DbField]
    public long             BaseMeasureUnitId       { get; set; }
    

    [DbField]
    public decimal          MeasureVolumeInBaseUnit { get; set; }
    


    
    /// <summary>
    /// Prices and subtotals are stored as given; this class does not multiply the unit price by
    /// Quantity or apply TaxRate or Discount.
    /// </summary>
    [DbField]
    public decimal          UnitPriceExclTax        { get; set; }


    [DbField]
    public decimal          UnitPriceTax            { get; set; }
    


    [DbField]
    public decimal          SubtotalExclTax         { get; set; }


    [DbField]
    public decimal          SubtotalTax             { get; set; }
    



    /// <summary>
    /// A single amount with no tax split, unlike the order-level discount pairs.
    /// </summary>
    [DbField]
    public decimal          Discount                { get; set; }
    



    [DbField]
    public decimal          TaxRate                 { get; set; }
    



    /// <summary>
    /// Raw JSON text of attribute values, not parsed here.
    /// </summary>
    [DbField]
    public required string  JsonProductAttributeValues { get; set; }
    



    [DbField]
    public required string  Description             { get; set; }


    /// <summary>
    /// The picture location is kept as a domain and a path in two separate fields.
    /// </summary>
    [DbField]
    public required string  DefaultPictureDirectAccessDomain { get; set; }


    [DbField]
    public required string  DefaultPictureDirectAccessPath { get; set; }


    [DbField]
    public long             DefaultPictureFileItemId     { get; set; }
    [DbField]
    public required string  ProductVariantName      { get; set; }
    [DbField]
    public required string  ProductSku              { get; set; }
    [DbField]
    public required string  ProductVariantSku       { get; set; }

    [DbField("shippingRateGroupId")]
    public long ShippingRateGroupLegacyId { get; set; }
    [DenormalizedField("shippingRateGroups", "_id", $"@{nameof(ShippingRateGroupLegacyId)} as id")]
    public DbObjectId ShippingRateGroupId { get; set; }
}
