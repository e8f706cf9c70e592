/*
 * Holds one selectable value for a named field. It is ordered by SortOrder and can be flagged as
 * the default.
 */
namespace TorroZo.Common.Platform.Entities;

public class EntityFieldValue
{
    public string? FieldName { get; set; }
    public string? Value { get; set; }
    public int SortOrder { get; set; }
    public bool IsDefault { get; set; }
}
