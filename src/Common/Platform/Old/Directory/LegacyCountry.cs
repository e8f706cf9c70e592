/*
 * Maps a countries record with its names, ISO codes and display order.
 */
namespace TorroZo.Common.Platform.Old.Directory;

[DbCollection("countries")]
public class LegacyCountry : LegacyBaseEntity
{
    [DbField("numericIsoCode")] public int NumericIsoCodeLegacy { get; set; }
    /// <summary>
    /// Pads the stored number to three digits, so 4 becomes "004" and 826 stays "826"; the value is
    /// computed on read and not stored.
    /// </summary>
    [DbFieldIgnore]
    public string NumericIsoCode => NumericIsoCodeLegacy.ToString("D3");
    public string Name { get; set; } = string.Empty;
    public string TwoLetterIsoCode { get; set; } = string.Empty;
    public string ThreeLetterIsoCode { get; set; } = string.Empty;
    public int DisplayOrder { get; set; }
}
