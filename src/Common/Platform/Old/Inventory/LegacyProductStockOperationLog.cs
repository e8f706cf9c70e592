/*
 * Maps a product_stock_operation_logs record, one stock operation with its type, its volume in the
 * chosen measure unit and in the base unit, and the names of both units. Each related record
 * (stock, sales order, measure unit, product, variant and owning merchant) keeps a stored legacy
 * id beside an object id looked up by that id and written under its own field name. Product,
 * variant and inventory location names are also looked up by the legacy ids.
 */
using System;
using TorroZo.Common.Platform.Biz.Inventory;

namespace TorroZo.Common.Platform.Old.Inventory;

[DbCollection("product_stock_operation_logs")]
public class LegacyProductStockOperationLog : LegacyBaseEntity
{
    [DbField("productStockId")]
    public long ProductStockLegacyId { get; set; }
    [DbField("productStockObjectId")]
    [DenormalizedField("productStock", "_id", "@ProductStockLegacyId as id")]
    public DbObjectId ProductStockId { get; set; }

    /// <summary>
    /// Stored as orderId, while the object-id lookup reads salesOrders.
    /// </summary>
    [DbField("orderId")]
    public long SalesOrderLegacyId { get; set; }
    [DbField("salesOrderObjectId")]
    [DenormalizedField("salesOrders", "_id", "@SalesOrderLegacyId as id")]
    public DbObjectId SalesOrderId { get; set; }
    /// <summary>
    /// ShipmentLegacyId has no object-id or name lookup, so only the legacy id is kept.
    /// </summary>
    [DbField("shipmentId")]
    public long ShipmentLegacyId { get; set; }
    [DbField] public StockOperationType OperationType { get; set; }
    [DbField] public decimal Volume { get; set; }
    
    [DbField("measureUnitId")]
    public long MeasureUnitLegacyId { get; set; }
    [DbField("measureUnitObjectId")]
    [DenormalizedField("measureUnits", "_id", "@MeasureUnitLegacyId as id")]
    public DbObjectId MeasureUnitId { get; set; }
    
    [DbField] public DateTime CreatedOnUtc { get; set; }
    [DbField("createdByUserId")] public long CreatedByUserLegacyId { get; set; }
    /// <summary>
    /// VolumeInBaseUnit and the base unit names are stored values; nothing here derives them from
    /// Volume.
    /// </summary>
    [DbField] public decimal VolumeInBaseUnit { get; set; }
    [DbField] public required string MeasureUnitName { get; set; }
    [DbField] public required string MeasureUnitPluralName { get; set; }
    [DbField] public required string BaseMeasureUnitName { get; set; }
    [DbField] public required string BaseMeasureUnitPluralName { get; set; }
    
    [DbField("productId")]
    public long ProductLegacyId { get; set; }
    [DbField("productObjectId")]
    [DenormalizedField("biz_products", "_id", "@ProductLegacyId as id")]
    public DbObjectId ProductId { get; set; }
    
    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }
    [DbField("productVariantObjectId")]
    [DenormalizedField("biz_product_variants", "_id", "@ProductVariantLegacyId as id")]
    public DbObjectId ProductVariantId { get; set; }
    /// <summary>
    /// InventoryLocationLegacyId has no object-id lookup, only the name lookup below.
    /// </summary>
    [DbField("inventoryLocationId")] public long InventoryLocationLegacyId { get; set; }

    /// <summary>
    /// These lookups are keyed on the stored legacy ids, like the object-id lookups above.
    /// </summary>
    [DenormalizedField("products", "name", "@ProductLegacyId as id")]
    public required string ProductName { get; set; }

    [DenormalizedField("productVariants", "name", "@ProductVariantLegacyId as id")]
    public required string ProductVariantName { get; set; }

    [DenormalizedField("inventoryLocations", "name", "@InventoryLocationLegacyId as id")]
    public required string InventoryLocationName { get; set; }
    
    /// <summary>
    /// Stored as accountId; ownerMerchantObjectId holds the merchant object id found from it.
    /// </summary>
    [DbField("accountId")]
    public long AccountId { get; set; }
    [DbField("ownerMerchantObjectId")]
    [DenormalizedField("torroZoAccounts", "_id", "@AccountId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
}
