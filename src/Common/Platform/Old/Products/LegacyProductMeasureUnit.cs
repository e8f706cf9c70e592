/*
 * Maps a row of measureUnitsInProducts with plain long ids. Its names are looked up from
 * measureUnits by MeasureUnitId and marked not mandatory. LegacyProduct.ToMeasureUnits reads it,
 * and LegacyTierPrice embeds it whole.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Old.Products;
[DbCollection("measureUnitsInProducts", DbNamingConvention.CamelCase)]
public class LegacyProductMeasureUnit: LegacyBaseEntity
{
    [DbField("measureUnitId")]
    public long MeasureUnitId { get; set; }
    
    [DbField("productId")]
    public long ProductId { get; set; }

    public decimal VolumeToBaseUnit { get; set; }
    public bool IsBaseUnit { get; set; }

    /// <summary>
    /// Unlike LegacyMeasureUnitInProduct, these lookups are optional, and the property types are
    /// non-nullable strings.
    /// </summary>
    [DenormalizedField("measureUnits", "name", "@MeasureUnitId as id", isMandatory: false)]
    public string Name { get; set; }

    [DenormalizedField("measureUnits", "pluralName", "@MeasureUnitId as id", isMandatory: false)]
    public string PluralName { get; set; }

    public bool IsDefaultStockMeasure { get; set; }

    public int SortOrder { get; set; }
}
