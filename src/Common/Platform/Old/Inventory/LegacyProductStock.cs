/*
 * Holds one stock record for a product variant at an inventory location. Each numeric legacy id
 * has a paired object id that is filled from its own collection by that legacy id. Volumes, unit
 * names and product names are stored as flat copies alongside. The object ids are written under
 * separate *ObjectId field names, so they never share a field with the long ids they come from.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Old.Inventory;

[DbCollection("productStock", DbNamingConvention.CamelCase)]
public class LegacyProductStock : LegacyBaseEntity
{
    [DbField("productId")]
    public long ProductLegacyId { get; set; }

    /// <summary>
    /// The lookup fills this from products by ProductLegacyId. DbField stores the result as
    /// productObjectId, so productId keeps the long value.
    /// </summary>
    [DenormalizedField("products", "_id", "@ProductLegacyId as id")]
    [DbField("productObjectId")] 
    public DbObjectId ProductId { get; set; }


    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }

    [DenormalizedField("productVariants", "_id", "@ProductVariantLegacyId as id")]
    [DbField("productVariantObjectId")]
    public DbObjectId ProductVariantId { get; set; }


    [DbField("inventoryLocationId")]
    public long InventoryLocationLegacyId { get; set; }

    /// <summary>
    /// Only the location object id is nullable; the product and variant object ids are not.
    /// </summary>
    [DenormalizedField("inventoryLocations", "_id", "@InventoryLocationLegacyId as id")]
    [DbField("inventoryLocationObjectId")]
    public DbObjectId? InventoryLocationId { get; set; }

    /// <summary>
    /// Stored as given, next to StockMeasurementUnitId. This type does no conversion to the base
    /// unit.
    /// </summary>
    [DbField]
    public decimal Volume { get; set; }
    
    [DbField]
    public long StockMeasurementUnitId { get; set; }
    
    [DbField]
    public DateTime LastUpdatedOnUtc { get; set; }

    [DbField]
    public required string ProductName { get; set; }
    
    [DbField]
    public required string ProductVariantName { get; set; }

    
    //stock measurement unit
    [DbField]
    public long BaseMeasureUnitId { get; set; }

    [DbField]
    public required string BaseMeasureUnitName { get; set; }

    [DbField]
    public required string BaseMeasureUnitPluralName { get; set; }

    /// <summary>
    /// Kept as a stored number beside the base unit names. Nothing here applies it to Volume.
    /// </summary>
    [DbField]
    public decimal VolumeToBaseUnit { get; set; }

    [DbField]
    public required string InventoryLocationName { get; set; }

    [DbField]
    public required string StockMeasureUnitName { get; set; }

    [DbField]
    public required string StockMeasureUnitPluralName { get; set; }

    /// <summary>
    /// The pending, effective and promoted base-unit volumes are independent stored values. None is
    /// derived from another in this type.
    /// </summary>
    [DbField]
    public decimal PendingVolumeInBaseUnit { get; set; }
    
    [DbField]
    public decimal EffectiveVolumeInBaseUnit { get; set; }
    
    [DbField]
    public decimal PromotedVolumeInBaseUnit { get; set; }
}
