/*
 * Maps a theme template from siteThemeTemplates. It holds the author account and contact, the
 * purchase currency and the target site by legacy ID, each beside names, codes or domain text
 * stored on the row. No DenormalizedField lookups appear here, so no object IDs are filled in.
 */
using System;
using TorroZo;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Sites;
[DbCollection("siteThemeTemplates")]
public class SiteThemeTemplate:LegacyBaseEntity
{
    [DbField]
    public long AuthorAccountId { get; set; }
    [DbField]
    public long AuthorContactId { get; set; }
    [DbField]
    public long PurchaseCurrencyId { get; set; }
    [DbField]
    public decimal PurchasePrice { get; set; }
    [DbField]
    public long SpecificForSiteId { get; set; }
    [DbField]
    public required string Name { get; set; }
    [DbField]
    public required string Description { get; set; }
    [DbField]
    public DateTime CreatedOnUtc { get; set; }
    [DbField]
    public DateTime UpdatedOnUtc { get; set; }
    [DbField]
    public int PurchaseCount { get; set; }
    /// <summary>
    /// EnabledFeatureScopes is a single string, so any set of scopes it holds is encoded in its
    /// text.
    /// </summary>
    [DbField]
    public required string EnabledFeatureScopes { get; set; }
    [DbField]
    public required string ContainerAlias { get; set; }
    [DbField]
    public required string AuthorAccountName { get; set; }
    [DbField]
    public required string AuthorContactFirstName { get; set; }
    [DbField]
    public required string AuthorContactLastName { get; set; }
    [DbField]
    public required string PurchaseCurrencyThreeLetterCode { get; set; }
    [DbField]
    public required string PurchaseCurrencyDisplay { get; set; }
    [DbField]
    public required string SpecificForSiteName { get; set; }
    [DbField]
    public required string SpecificForSiteDefaultDomainName { get; set; }
}
