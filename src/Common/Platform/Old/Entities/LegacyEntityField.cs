/*
 * Maps an entityFields record describing a custom field definition. It holds the field's name,
 * alias, type, group, default value, placeholder, hint, ordering and value-validation settings,
 * plus creation times and the id of the field it was cloned from.
 */
using System;
using TorroZo.Common.Platform.Entities;

namespace TorroZo.Common.Platform.Old.Entities;

[DbCollection("entityFields")]
public class LegacyEntityField
    : LegacyBaseEntity
{
    [DbField] public required string Name { get; set; }
    [DbField] public required string Alias { get; set; }
    [DbField] public long AccountId { get; set; }
    [DbField] public bool IsMandatory { get; set; }
    [DbField] public EntityFieldType FieldType { get; set; }
    /// <summary>
    /// FieldEntityType and CustomEntityType are plain ints, unlike FieldType, which is an enum.
    /// </summary>
    [DbField] public int FieldEntityType { get; set; }
    [DbField] public long FieldGroupId { get; set; }
    [DbField] public required string FieldDefaultValue { get; set; }
    [DbField] public required string FieldPlaceholder { get; set; }
    [DbField] public required string FieldHintMessage { get; set; }
    [DbField] public int SortOrder { get; set; }
    [DbField] public required string ValueSettings { get; set; }
    [DbField] public required string ValueRegularExpression { get; set; }
    [DbField] public required string ValueRegularExpressionErrorMessage { get; set; }
    [DbField] public DateTime CreatedOnUtc { get; set; }
    [DbField] public DateTime UpdatedOnUtc { get; set; }
    [DbField] public long ClonedFromFieldId { get; set; }
    [DbField] public required string FieldGroupName { get; set; }
    [DbField] public int CustomEntityType { get; set; }
    /// <summary>
    /// EntityId is the only property here without a DbField attribute.
    /// </summary>
    public long EntityId { get; set; }
}
