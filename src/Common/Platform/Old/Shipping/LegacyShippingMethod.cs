using TorroZo;
using TorroZo.Common.Platform.Biz.Shipping;
using TorroZo.Common.Platform.Websites;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Shipping;
/// <summary>
/// Delivery option of a merchant; RateCalculationType sets how its rates are worked out.
/// </summary>
[DbCollection("shippingMethods")]
public class LegacyShippingMethod:LegacyBaseEntity
{
    [DbField]
    public required string Name { get; set;  }
    [DbField]
    public required string DisplayName { get; set;  }
    [DbField]
    public int SortOrder { get; set;  }
    [DbField("accountId")]
    public long OwnerAccountLegacyId { get; set; }
    /// <summary>
    /// Has a lookup but no DbField, unlike the other object IDs, so it is filled from
    /// torroZoAccounts and not stored under its own name.
    /// </summary>
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    
    [DbField]
    public ShippingRateCalculationType RateCalculationType { get; set; }
    
    [DbField]
    public required string Description { get; set;  }
}
