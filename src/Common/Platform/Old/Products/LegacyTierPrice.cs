/*
 * Holds one price tier for a product variant, set per customer group and currency. It covers
 * quantity bounds, subscription, trial and usage pricing, and a validity window. Each numeric
 * legacy id is paired with an object id looked up by that id and stored under an *ObjectId field.
 * The measure unit and customer group records are embedded whole, and earlier prices load from
 * tierPriceHistory.
 */
using TorroZo;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("tierPrices", DbNamingConvention.CamelCase)]
public class LegacyTierPrice: LegacyBaseEntity
{
    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }

    /// <summary>
    /// The variant, product, subscription and currency object ids all follow one pattern. Each is
    /// looked up by its legacy id, stored under its own *ObjectId name and left nullable.
    /// </summary>
    [DenormalizedField("productVariants", "_id", "@ProductVariantLegacyId as id")]
    [DbField("productVariantObjectId")]
    public DbObjectId? ProductVariantId { get; set; }

    [DbField("productId")]
    public long ProductLegacyId { get; set; }

    [DenormalizedField("products", "_id", "@ProductLegacyId as id")]
    [DbField("productObjectId")]
    public DbObjectId? ProductId { get; set; }

    [DbField("subscriptionId")] 
    public long SubscriptionLegacyId { get; set; }

    [DenormalizedField("subscriptions", "_id", "@SubscriptionLegacyId as id")]
    [DbField("subscriptionObjectId")]
    public DbObjectId? SubscriptionId { get; set; }
    public string SubscriptionName { get; set; }
    
    //Plan Information
    public long PlanId { get; set; }
    public string PlanName { get; set; }
    /// <summary>
    /// Both bounds are stored as given; LegacyTierPriceHistory keeps the same pair per logged
    /// change.
    /// </summary>
    public long MinimumOrderQuantity { get; set; }
    public long MaximumOrderQuantity { get; set; }
    public decimal UnitPrice { get; set; }
    
    [DbField("measureUnitId")]
    public long MeasureUnitLegacyId { get; set; }
    
    /// <summary>
    /// The "*" argument embeds the whole measureUnitsInProducts record. It matches the row's
    /// measureUnitId, not its own id, against MeasureUnitLegacyId.
    /// </summary>
    [DenormalizedField("measureUnitsInProducts", "*","@MeasureUnitLegacyId as measureUnitId")]
    public LegacyProductMeasureUnit MeasureUnit { get; set; }
    
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? UpdatedOnUtc { get; set; }
    
    //Pricing Behavior Information
    public RecurringCyclePeriod SubscriptionPeriodType { get; set; }
    /// <summary>
    /// Each period type pairs with an interval or length count: one for the subscription cycle and
    /// one for the trial.
    /// </summary>
    public int SubscriptionPeriodInterval { get; set; }
    public int SubscriptionCycleMinimumLength { get; set; }
    public RecurringCyclePeriod SubscriptionTrialPeriodType { get; set; }
    public int SubscriptionTrialCycleLength { get; set; }
    public decimal SetupFee { get; set; }
    public bool HasTrialPeriod { get; set; }
    public decimal TrialPrice { get; set; }
    
    

    /// <summary>
    /// The usage price, name, included amount and overage price are nullable and stored beside the
    /// IsUsageBased flag.
    /// </summary>
    public bool IsUsageBased { get; set; }
    public decimal? UsageUnitPrice { get; set; }
    public string? UsageUnitName { get; set; }
    public long? UsageIncluded { get; set; }
    public decimal? UsageOveragePrice { get; set; }
    
    public DateTime ValidFromUtc { get; set; }
    /// <summary>
    /// ValidFromUtc is always set, while a null ValidUntilUtc leaves the end of the window open.
    /// </summary>
    public DateTime? ValidUntilUtc { get; set; }

    [DbField("tierPriceGroupId")]
    public long CustomerGroupLegacyId { get; set; }

    /// <summary>
    /// The whole tier price group record is stored under customerGroupEntity, while its numeric key
    /// stays under tierPriceGroupId.
    /// </summary>
    [DenormalizedField("tierPriceGroups", "*", "@CustomerGroupLegacyId as id")]
    [DbField("customerGroupEntity")]
    public LegacyTierPriceGroup? CustomerGroup{ get; set; }

    [DbField("currencyId")]
    public long CurrencyLegacyId { get; set; }

    [DenormalizedField("currencies", "_id", "@CurrencyLegacyId as id")]
    [DbField("currencyObjectId")]
    public DbObjectId? CurrencyId { get; set; }
    
    /// <summary>
    /// Rows of tierPriceHistory whose tierPriceId equals this tier's LegacyId.
    /// </summary>
    [DenormalizedCollection("tierPriceHistory", "@LegacyId as tierPriceId")]
    public List<LegacyTierPriceHistory> PreviousPrices { get; set; }
}
