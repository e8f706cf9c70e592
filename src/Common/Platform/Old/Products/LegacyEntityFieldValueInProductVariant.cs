/*
 * Links a product variant to an entity field value by its id and holds a full copy of the matching
 * entityFieldValues record.
 */
namespace TorroZo.Common.Platform.Old.Products;

using Entities;

[DbCollection("entityFieldValuesProductVariant")]
public class LegacyEntityFieldValueInProductVariant : LegacyBaseEntity
{
    public long EntityId { get; set; }
    public long EntityFieldValueId { get; set; }
    [DenormalizedField("entityFieldValues", "*",
        $"@{nameof(EntityFieldValueId)} as id"
    )]
    public LegacyEntityFieldValue? EntityFieldValue { get; set; }
}
