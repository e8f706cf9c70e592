namespace TorroZo.Common.Platform.Biz.Inventory;

/// <summary>
/// A unit that a product is sold or stocked in; VolumeToBaseUnit converts it to the base unit.
/// </summary>
public class MeasureUnit
{
    public string Name { get; set; } = string.Empty;
    public string? PluralName { get; set; }
    public decimal VolumeToBaseUnit { get; set; }
    public bool IsBaseUnit { get; set; }
    public int SortOrder { get; set; }
    public bool IsDefaultStockMeasure { get; set; }
}
