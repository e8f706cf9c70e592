/*
 * Names a group of fields. Fields starts as an empty list, so entries can be added without a null
 * check.
 */
namespace TorroZo.Common.Platform.Entities;

public class EntityFieldGroup
{
    public string? Name { get; set; }
    public List<EntityField> Fields { get; set; } = [];
}
