/*
 * Maps an entityFieldValues record holding one value for a field definition. The value sits in one
 * of several typed slots: short text, long text, a number or a date. A full copy of the
 * entityFields record is looked up by EntityFieldId.
 */
using System;

namespace TorroZo.Common.Platform.Old.Entities;

[DbCollection("entityFieldValues")]
public class LegacyEntityFieldValue : LegacyBaseEntity
{
    [DbField("entityFieldId")] public long EntityFieldId { get; set; }
    public string? Name { get; set; }
    public string? ShortStringValue { get;set; }
    public string? LongStringValue { get; set; }
    public decimal? NumericValue { get; set; }
    public DateTime? DateTimeUtcValue { get;set; }
    public bool IsFieldDefinitionValue { get; set; }
    public long ClonedFromValueId { get; set; }
    [DenormalizedField("entityFieldValuesProductVariant", "entityId", "@LegacyId as entityFieldValueId")]
    public long? ProductVariantId { get; set; }
    [DbField("entityFieldEntity")]
    [DenormalizedField("entityFields", "*","@EntityFieldId as id")]
    public LegacyEntityField? EntityField { get; set; }
    [DbFieldIgnore]
    public string? ValueInString => ShortStringValue ?? LongStringValue ?? NumericValue?.ToString() ??
                                    DateTimeUtcValue?.ToString() ?? string.Empty;
}
