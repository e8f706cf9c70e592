/*
 * Maps a languages record holding a name and its two- and three-letter codes, all required.
 */
namespace TorroZo.Common.Platform.Old.Directory;

[DbCollection("languages")]
public class LegacyLanguage : LegacyBaseEntity
{
    public required string Name { get; set; }
    public required string Alpha3B { get; set; }
    public required string Alpha3T { get; set; }
    public required string Alpha2 { get; set; }
}
