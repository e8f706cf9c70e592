/*
 * Maps a legacy website record from oSites. Only the account link carries DbField attributes, with
 * AccountId looked up in torroZoAccounts by AccountLegacyId. The other properties have no
 * attribute, including the site and theme settings held as JSON strings.
 */
using System;
using TorroZo;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Sites;
[DbCollection("oSites")]
public class LegacyWebsite :LegacyBaseEntity
{
    /// <summary>
    /// Marked required yet nullable, so an object initializer must set Name but may set it to null.
    /// </summary>
    public required string? Name { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    
    [DbField("accountId")]
    public long AccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts","_id","@AccountLegacyId as id")]
    [DbField("accountObjectId")]
    public DbObjectId AccountId { get; set; }

    public long SalesChannelId { get; set; }
    public long SiteLogoFileItemId { get; set; }
    public long DefaultDomainId { get; set; }
    public int DefaultNewProductDayPeriod { get; set; }
    public bool MultiLanguageEnabled { get; set; }
    public bool MultiCurrencyEnabled { get; set; }
    public bool ProductReviewEnabled { get; set; }
    public bool EcommerceEnabled { get; set; }
    public bool CustomerAccountRegistrationEnabled { get; set; }
    public long DefaultLanguageId { get; set; }
    public long DefaultCountryId { get; set; }
    public required string SiteSettingsJson { get; set; }
    public required string ActiveThemeSettingsJson { get; set; }
}
