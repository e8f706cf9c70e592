/*
 * Logs one earlier state of a tier price: quantity bounds, unit price, change type and time.
 * Currency, customer group and measure unit keep their legacy ids, each paired with an object id
 * stored under an *ObjectId field.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("tierPriceHistory", DbNamingConvention.CamelCase)]
public class LegacyTierPriceHistory:LegacyBaseEntity
{
    public long TierPriceId { get; set; }
    
    public long MinimumOrderQuantity { get; set; }
    public long MaximumOrderQuantity { get; set; }
    public decimal UnitPrice { get; set; }
    public DateTime LoggedOnUtc { get; set; }
    
    public TierPriceChangeType PriceChangeType { get; set; }

    [DbField("currencyId")]
    public long CurrencyLegacyId { get; set; }

    [DenormalizedField("currencies", "_id", "@CurrencyLegacyId as id")]
    [DbField("currencyObjectId")]
    public DbObjectId? CurrencyId { get; set; }

    [DbField("tierPriceGroupId")]
    public long TierPriceGroupLegacyId { get; set; }

    /// <summary>
    /// The key is stored as tierPriceGroupId, as in LegacyTierPrice, but the object id is stored as
    /// customerGroupObjectId.
    /// </summary>
    [DenormalizedField("tierPriceGroups", "_id", "@TierPriceGroupLegacyId as id")]
    [DbField("customerGroupObjectId")]
    public DbObjectId? CustomerGroupId { get; set; }

    [DbField("measureUnitId")]
    public long MeasureUnitLegacyId { get; set; }

    /// <summary>
    /// Matched on measureUnitId in measureUnitsInProducts, the same key LegacyTierPrice uses for
    /// its embedded unit.
    /// </summary>
    [DenormalizedField("measureUnitsInProducts", "_id", "@MeasureUnitLegacyId as measureUnitId")]
    [DbField("measureUnitObjectId")]
    public DbObjectId? MeasureUnitId { get; set; }

    /// <summary>
    /// Copied from the parent tier price's stored productObjectId, found by TierPriceId. It is
    /// filled only where that tier row already holds the value, and the lookup is not mandatory.
    /// ProductVariantId works the same way.
    /// </summary>
    [DenormalizedField("tierPrices", "productObjectId", "@TierPriceId as id", isMandatory: false)]
    [DbField("productObjectId")]
    public DbObjectId? ProductId { get; set; }

    [DenormalizedField("tierPrices", "productVariantObjectId", "@TierPriceId as id", isMandatory: false)]
    [DbField("productVariantObjectId")]
    public DbObjectId? ProductVariantId { get; set; }
}
