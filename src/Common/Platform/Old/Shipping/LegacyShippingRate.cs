/*
 * Maps one legacy shipping rate row from shippingRates. Each linked record is kept both as a
 * legacy long ID and as a DbObjectId, and a DenormalizedField lookup resolves that object ID from
 * the named collection using the legacy ID. The row also stores the currency's and rate group's
 * names, codes and exchange rate. The rate criteria stay as JSON text until ShippingRateCriteria
 * parses them.
 */
using Newtonsoft.Json;
using TorroZo;
using TorroZo.Common.Platform.Biz.Shipping;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace TorroZo.Common.Platform.Old.Shipping;
[DbCollection("shippingRates")]
public class LegacyShippingRate:LegacyBaseEntity
{
    [DbField]
    public decimal Rate { get; set; }
    [DbField]
    public decimal TaxRate { get; set; }
    [DbField]
    public required string JsonSerializedRateCriteria { get; set; }
    [DbField]
    public decimal MinRateTotalPerOrder { get; set; }
    [DbField]
    public decimal MaxRateTotalPerOrder { get; set; }
    [DbField]
    public required string Description { get; set; }
    [DbField]
    public required string TieredShippingRateSettingsInJson { get; set; }

    [DbField("shippingMethodId")]
    public long ShippingMethodLegacyId { get; set; }
    /// <summary>
    /// Has its own stored shippingMethodObjectId field, unlike OwnerMerchantId below, which has
    /// only the lookup from torroZoAccounts.
    /// </summary>
    [DenormalizedField("shippingMethods", "_id", "@ShippingMethodLegacyId as id")]
    [DbField("shippingMethodObjectId")]
    public DbObjectId? ShippingMethodId { get; set; }
    [DbField("rateCurrencyId")]
    public long RateCurrencyLegacyId { get; set; }
    [DenormalizedField("currencies", "_id", "@RateCurrencyLegacyId as id")]
    [DbField("currencyObjectId")]
    public DbObjectId? CurrencyId { get; set; }
    [DbField("rateGroupId")]
    public long RateGroupLegacyId { get; set; }
    [DenormalizedField("shippingRateGroups", "_id", "@RateGroupLegacyId as id")]
    [DbField("rateGroupObjectId")]
    public DbObjectId? RateGroupId { get; set; }
    [DbField("accountId")]
    public long OwnerAccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DbField]
    public required string RateGroupName { get; set;  }
    [DbField]
    public required string RateCurrencyDisplay { get; set;  }
    [DbField]
    public required string RateCurrencyThreeLetterCode { get; set;  }
    [DbField]
    public decimal RateCurrencyExchangeRateToBase { get; set; }
    
    [DbField]
    public ShippingRateCalculationType RateCalculationType { get; set; }

    /// <summary>
    /// Deserializes the JSON again on each read rather than caching the result. When
    /// JsonSerializedRateCriteria is empty, the property is null and no parse is attempted.
    /// </summary>
    public ShippingRateCriteria? ShippingRateCriteria =>
    JsonSerializedRateCriteria.IsNotNullOrEmpty() ? JsonSerializedRateCriteria.JsonDeserialize<ShippingRateCriteria>() : null;
}
