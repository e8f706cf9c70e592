/*
 * Maps a legacy shipping rate group owned by one merchant account, whose object ID comes from
 * torroZoAccounts through OwnerAccountLegacyId. LegacyShippingRate rows point at a group in
 * shippingRateGroups through their rateGroupId.
 */
using TorroZo;
using TorroZo.Common.Platform.Biz.Shipping;

namespace TorroZo.Common.Platform.Old.Shipping;
[DbCollection("shippingRateGroups")]
public class LegacyShippingRateGroup:LegacyBaseEntity
{
    [DbField]
    public required string Name { get; set;  }
    [DbField("accountId")]
    public long OwnerAccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DbField]
    public required string Description { get; set;  }
    [DbField]
    public decimal RateCalculationBaseVolume { get; set; }
    [DbField]
    public bool IsDefault { get; set; }
    [DbField]
    public ShippingRateCalculationRounding QuantityRounding { get; set;  }
}
