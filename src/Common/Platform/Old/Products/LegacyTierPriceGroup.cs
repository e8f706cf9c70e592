/*
 * Names a customer group for an account, with a default flag. OwnerMerchantId is looked up from
 * torroZoAccounts by AccountId and is marked DbFieldIgnore.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("tierPriceGroups", DbNamingConvention.CamelCase)]
public class LegacyTierPriceGroup : LegacyBaseEntity
{
    [DbField]
    public string Name { get; set; }
    [DbField]
    public long AccountId { get; set; }

    [DbField]
    public bool IsDefault { get; set; }

    [DbFieldIgnore]
    [DenormalizedField("torroZoAccounts", "_id", "@AccountId as id")]
    public DbObjectId? OwnerMerchantId { get; set; }
}
