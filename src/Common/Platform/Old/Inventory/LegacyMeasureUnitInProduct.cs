/*
 * Links one measure unit to one product, keeping both numeric legacy ids and filling the object
 * ids and unit names through lookups keyed on those ids.
 */
using TorroZo;
using TorroZo.Common.Platform.Biz.Products;

namespace TorroZo.Common.Platform.Old.Inventory;


[DbCollection("measureUnitsInProducts", DbNamingConvention.CamelCase)]
public class LegacyMeasureUnitInProduct: LegacyBaseEntity
{
    
    [DbField("measureUnitId")]
    public long MeasureUnitLegacyId { get; set; }
    
    /// <summary>
    /// Each measureUnits lookup here is keyed by MeasureUnitLegacyId as id. This one and the two
    /// name fields below are nullable.
    /// </summary>
    [DenormalizedField("measureUnits", "_id", "@MeasureUnitLegacyId as id")]
    public DbObjectId? MeasureUnitId { get; set; }

    [DenormalizedField("measureUnits", "name", "@MeasureUnitLegacyId as id")]
    public string? Name { get; set; }
    
    [DenormalizedField("measureUnits", "pluralName", "@MeasureUnitLegacyId as id")]
    public string? PluralName { get; set; }

    [DbField("productId")]
    public long ProductLegacyId { get; set; }
    
    /// <summary>
    /// Unlike MeasureUnitId, this is non-nullable and is looked up in biz_products rather than
    /// products.
    /// </summary>
    [DenormalizedField("biz_products", "_id", "@ProductLegacyId as id")]
    public DbObjectId ProductId { get; set; }

    public bool IsBaseUnit { get; set; }

    public decimal VolumeToBaseUnit { get; set; }
}
