/*
 * Describes one configurable input field: its type, optional preset values, placeholder and hint
 * text, and a SortOrder that sets its display position.
 */
namespace TorroZo.Common.Platform.Entities;

public class EntityField
{
    public string? Name { get; set; }
    public EntityFieldType FieldType { get; set; }
    public List<EntityFieldValue>? Values { get; set; }
    public string? Placeholder { get; set; }
    public string? HintMessage { get; set; }
    public int SortOrder { get; set; } = 0;
}
