/*
 * URL mapping record in permalinks for one website, optionally bound to a domain, site content,
 * domain content or navigation item. It carries a slug or URL expression along with SEO, Open
 * Graph, Twitter card and JSON-LD metadata.
 */
using TorroZo.Common.Platform.Websites.MetaTags;
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("permalinks")]
public class Permalink : BaseEntity
{
    public DbObjectId WebsiteId { get; set; }

    public DbObjectId? DomainId { get; set; }

    public DbObjectId? SiteContentId { get; set; }

    public DbObjectId? DomainContentId { get; set; }

    public DbObjectId? SiteNavigationId { get; set; }
    public string? Slug { get; set; }
    public string? UrlExpression { get; set; }

    public JsonLdData? JsonLdData { get; set; }

    public OpenGraphMeta? OpenGraphMeta { get; set; }

    public SeoMeta? SeoMeta { get; set; }

    public TwitterCardMeta? TwitterCardMeta { get; set; }

    public DateTime CreatedOnUtc { get; set; }
}
