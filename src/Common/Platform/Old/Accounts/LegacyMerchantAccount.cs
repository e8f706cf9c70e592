/*
 * Maps a merchant account in the legacy torroZoAccounts collection, using camelCase field names.
 * Language, country, currency, site and sales channel references appear in up to three forms. The
 * first is a long legacy id. The second is a DbObjectId, denormalized from an older collection by
 * matching that legacy id. The third is a full entity, copied from a core or biz collection by
 * that DbObjectId. Each entity lookup therefore depends on the object id resolved before it, and
 * through that on the legacy id.
 */
using TorroZo;
using TorroZo.Common.Platform.Accounts;
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Biz.Sales;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Accounts;

[DbCollection("torroZoAccounts", DbNamingConvention.CamelCase)]
public class LegacyMerchantAccount : LegacyBaseEntity
{
    public string Name { get; set; } = string.Empty;
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// The stored name "defaultLanguageId" holds the legacy long. The C# DefaultLanguageId property
    /// holds the object id, which is stored as "defaultLanguageObjectId". The country, currency,
    /// site and sales channel fields follow the same naming.
    /// </summary>
    [DbField("defaultLanguageId")]
    public long DefaultLanguageLegacyId { get; set; }

    [DenormalizedField("languages", "_id", "@DefaultLanguageLegacyId as id")]
    [DbField("defaultLanguageObjectId")]
    public DbObjectId? DefaultLanguageId { get; set; }

    [DenormalizedField("core_languages", "*", "@DefaultLanguageId as _id")]
    [DbField("defaultLanguageEntity")]
    public Language? DefaultLanguage { get; set; }

    /// <summary>
    /// Copies only the alpha2 field from the older languages collection, keyed by the resolved
    /// object id and not by the legacy id.
    /// </summary>
    [DenormalizedField("languages", "alpha2", "@DefaultLanguageId as _id")]
    [DbField("defaultLanguageCode")]
    public string? DefaultLanguageCode { get; set; } = string.Empty;

    [DbField("defaultCountryId")]
    public long DefaultCountryLegacyId { get; set; }

    [DenormalizedField("countries", "_id", "@DefaultCountryLegacyId as id")]
    [DbField("defaultCountryObjectId")]
    public DbObjectId? DefaultCountryId { get; set; }

    [DenormalizedField("core_countries", "*", "@DefaultCountryId as _id")]
    [DbField("defaultCountryEntity")]
    public Country? DefaultCountry { get; set; }


    [DbField("defaultCurrencyId")]
    public long DefaultCurrencyLegacyId { get; set; }

    [DenormalizedField("currencies", "_id", "@DefaultCurrencyLegacyId as id")]
    [DbField("defaultCurrencyObjectId")]
    public DbObjectId? DefaultCurrencyId { get; set; }

    [DenormalizedField("core_currencies", "*", "@DefaultCurrencyId as _id")]
    [DbField("defaultCurrencyEntity")]
    public Currency? DefaultCurrency { get; set; }

    /// <summary>
    /// Fixed at 2 and not read from DefaultCurrency, so every account reports two decimals.
    /// </summary>
    public int CurrencyDecimals => 2;

    public MerchantType AccountType { get; set; }

    [DbField("defaultSiteId")]
    public long DefaultSiteLegacyId { get; set; }

    /// <summary>
    /// Site resolves only as far as its object id. No site entity is embedded.
    /// </summary>
    [DenormalizedField("oSites", "_id", "@DefaultSiteLegacyId as id")]
    [DbField("defaultSiteObjectId")]
    public DbObjectId? DefaultSiteId { get; set; }

    public string DefaultDateFormat { get; set; } = string.Empty;
    public string DefaultTimeFormat { get; set; } = string.Empty;
    public string DefaultNameFormat { get; set; } = string.Empty;

    [DbField("defaultSalesChannelId")]
    public long DefaultSalesChannelLegacyId { get; set; }
    [DenormalizedField("salesChannels", "_id", "@DefaultSalesChannelLegacyId as id")]
    [DbField("defaultSalesChannelObjectId")]
    public DbObjectId? DefaultSalesChannelId { get; set; }
    [DenormalizedField("biz_sales_channels", "*", "@DefaultSalesChannelId as _id")]
    [DbField("defaultSalesChannelEntity")]
    public SalesChannel DefaultSalesChannel { get; set; }
    
    public PriceVatCalculationType ProductPriceVatCalculationType { get; set; }
    
    public bool StockControlEnabled { get; set; }
    public bool EuTaxReverseChargeEnabled { get; set; }
    public bool UseDefaultCountryTaxRateIfNotSpecified { get; set; }
    public bool MultiLanguageEnabled { get; set; }
    public int TaxDependencyType { get; set; }
    /// <summary>
    /// A plain legacy long, with no object id or embedded entity mapped for it.
    /// </summary>
    public long DefaultPriceGroupId { get; set; }
}
