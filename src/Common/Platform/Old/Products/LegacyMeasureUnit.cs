/*
 * Describes a measure unit owned by one account: a name that defaults to empty, an optional plural
 * name, and a sort position that defaults to 0.
 */
namespace TorroZo.Common.Platform.Old.Products;


[DbCollection("measureUnits")]
public class LegacyMeasureUnit : LegacyBaseEntity
{    
    public string Name { get; set; } = string.Empty;
    public string? PluralName { get; set; }
    [DbField("accountId")]
    public long AccountLegacyId { get; set; }

    /// <summary>
    /// Copied from the "torroZoAccounts" record whose id equals AccountLegacyId.
    /// </summary>
    [DenormalizedField(
        "torroZoAccounts", 
        "_id",
        $"@{nameof(AccountLegacyId)} as id"
    )]
    public DbObjectId OwnerMerchantId { get; set; }

    public int SortOrder { get; set; } = 0;
}
