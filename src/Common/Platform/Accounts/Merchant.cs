/*
 * Defines the merchant entity stored in core_merchants, with contact details, business profile,
 * regional defaults, subscription state, feature flags, website limits and gateway commission. The
 * default currency, country, language and sales channel are marked with DenormalizedField pointing
 * at their own collections by Id. Several fields carry initial values, so a new instance starts on
 * the Free plan with Active status, a non-null Features object, one allowed website, zero active
 * websites and a 2.0 percent commission.
 */
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Biz.Sales;
using TorroZo.Common.Platform.Directory;
using System;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Represents an E-commerce Merchant/Tenant stored in Data Archive.
/// </summary>
[DbCollection("core_merchants", DbNamingConvention.NoTableNamePrefix)]
public class Merchant : BaseEntity
{
    /// <summary>
    /// Unlike CompanyName, Email and Phone, which start null, Name starts as an empty string.
    /// </summary>
    public string Name { get; set; } = string.Empty;
    public string CompanyName { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }
    public MerchantType MerchantType { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime? UpdatedOnUtc { get; set; }

    // Business Information
    public BusinessType? BusinessType { get; set; }
    public string? Industry { get; set; }

    // Location & Defaults
    public Address Address { get; set; }

    /// <summary>
    /// The only DenormalizedField in this class that sets CascadeUpdate to true; the country,
    /// language and sales channel attributes do not set it.
    /// </summary>
    [DenormalizedField(
        "core_currencies",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false,
        CascadeUpdate = true
    )]
    public Currency DefaultCurrency { get; set; }

    [DenormalizedField(
        "core_countries",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public Country DefaultCountry { get; set; }

    [DenormalizedField(
        "core_languages",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public Language DefaultLanguage { get; set; }

    [DenormalizedField(
        "biz_sales_channels",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public SalesChannel DefaultSalesChannel { get; set; }

    public string? DefaultTimezone { get; set; }

    public string? DefaultDatetimeFormat { get; set; }

    public string? DefaultNumberFormat { get; set; }

    public PriceVatCalculationType? ProductPriceVatCalculationType { get; set; }

    public NumberGenerationPatterns? NumberGenerationPatterns { get; set; }

    // Subscription & Features
    public MerchantTier Tier { get; set; }
    /// <summary>
    /// Plan and status are free-form strings with defaults, unlike the Tier enum; a new merchant
    /// reads Free and Active until they are set.
    /// </summary>
    public string SubscriptionPlan { get; set; } = "Free";
    public string SubscriptionStatus { get; set; } = "Active";
    public DateTime? SubscriptionExpiryDate { get; set; }

    // Platform Billing
    public string? ActivePlatformSubscriptionId { get; set; }
    /// <summary>
    /// Initialised to a fresh MerchantFeatures, so Features is never null on a new instance;
    /// ObeliskAccess starts true and every other flag false.
    /// </summary>
    public MerchantFeatures Features { get; set; } = new();

    // Website & Domain Policy
    public int WebsiteLimit { get; set; } = 1;
    /// <summary>
    /// WebsiteLimit starts at 1 and ActiveWebsites at 0; nothing in this class checks one against
    /// the other.
    /// </summary>
    public int ActiveWebsites { get; set; } = 0;

    // Financial Settings
    public decimal PaymentGatewayCommissionPercent { get; set; } = 2.0m;
}
