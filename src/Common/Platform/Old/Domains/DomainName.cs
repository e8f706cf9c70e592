/*
 * Maps a domainNames record that ties a root domain and a match expression to an owning account
 * and a site. The account and site object ids are looked up from torroZoAccounts and oSites by the
 * stored legacy ids.
 */
using System;

namespace TorroZo.Common.Platform.Old.Domains;

[DbCollection("domainNames")]
public class DomainName : LegacyBaseEntity
{
    [DbField("accountId")] public long OwnerAccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DbField("siteId")] public long SiteLegacyId { get; set; }
    [DenormalizedField("oSites", "_id", "@SiteLegacyId as id")]
    [DbField("siteObjectId")] public DbObjectId SiteId { get; set; }
    [DbField] public required string RootDomainName {get;set;}
    [DbField] public required string DomainMatchExpression {get;set;}
    [DbField] public DateTime CreatedOnUtc { get; set; }
    [DbField] public bool DnsManaged { get; set; }
}
