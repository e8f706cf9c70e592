/*
 * Website record in sites, owned by a merchant. It holds the site name, feature switches for
 * multiple languages and currencies, branch finder, reviews, e-commerce and customer registration,
 * access control settings and the navigation tree. Its sales channel, logo, default domain,
 * language, country and currency are embedded by denormalization. Enabled languages and countries
 * are stored as maps from id to string, while enabled currencies form a currency collection.
 */
using TorroZo.Common.Platform.Biz.Sales;
using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Storage;
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("sites")]
public class Website : BaseEntity
{
    public string Name { get; set; } = string.Empty;
    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public DbObjectId OwnerMerchantId { get; set; }

    /// <summary>
    /// Each DenormalizedField here names the source collection its embedded object is filled from,
    /// such as biz_sales_channels for this one.
    /// </summary>
    [DenormalizedField("biz_sales_channels", "*", "#Id", null, null, null, 1, false)]
    public SalesChannel? SalesChannel { get; set; }

    [DenormalizedField("storage_file_items", "*", "#Id", null, null, null, 1, false)]
    public FileItem? SiteLogo { get; set; }

    [DenormalizedField("core_domains", "*", "#Id", null, null, null, 1, false)]
    public Domain? DefaultDomain { get; set; }

    public int DefaultNewProductDayPeriod { get; set; }

    public bool MultiLanguageEnabled { get; set; }

    public bool MultiCurrencyEnabled { get; set; }

    public bool BranchFinderEnabled { get; set; }

    public bool ProductReviewEnabled { get; set; }
    
    public bool EcommerceEnabled    { get; set; }

    public bool CustomerAccountRegistrationEnabled { get; set; }
    
    /// <summary>
    /// Nullable, so code that reads these flags must handle a site that has no settings object.
    /// </summary>
    public AccessControlSettings? AccessControl { get; set; }
    
    [DenormalizedField("core_languages", "*", "#Id", null, null, null, 1, false)]
    public Language? DefaultLanguage { get; set; }

    [DenormalizedField("core_countries", "*", "#Id", null, null, null, 1, false)]
    public Country? DefaultCountry { get; set; }

    [DenormalizedField("core_currencies", "*", "#Id", null, null, null, 1, false)]
    public Currency? DefaultCurrency { get; set; }

    public Dictionary<DbObjectId, string>? EnabledLanguages { get; set; }

    public Dictionary<DbObjectId, string>? EnabledCountries { get; set; }

    public CurrencyCollection? EnabledCurrencies { get; set; }

    public Category<SiteNavigationData>? SiteNavigationItems { get; set; }

    public DbObjectId CreatedBy { get; set; }

    public DbObjectId UpdatedBy { get; set; }
}
