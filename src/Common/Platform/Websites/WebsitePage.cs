/*
 * Site page record in website_site_pages with a title, slug, JSON content, SEO, Open Graph,
 * Twitter card and JSON-LD metadata, a status and publish time, version fields and custom
 * properties. A new page starts at version 1 with an empty title and slug and ContentJson set to
 * an empty JSON object.
 */
using TorroZo.Common.Platform.Websites.MetaTags;
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("website_site_pages")]
public class WebsitePage : BaseEntity
{
    public DbObjectId SiteId { get; set; }

    public string Title { get; set; } = string.Empty;

    public string Slug { get; set; } = string.Empty;

    public string ContentJson { get; set; } = "{}";  // Serialized JSON for page content

    public SeoMeta? SeoMeta { get; set; }

    public OpenGraphMeta? OpenGraphMeta { get; set; }

    public TwitterCardMeta? TwitterCardMeta { get; set; }

    public JsonLdData? JsonLdData { get; set; }

    public PageStatus PageStatus { get; set; }

    public DateTime? PublishedOnUtc { get; set; }

    public int Version { get; set; } = 1;

    public DbObjectId? ParentVersionId { get; set; }

    public Dictionary<string, object>? CustomProperties { get; set; }

    /// <summary>
    /// A nullable bool, so it has an unset state besides true and false.
    /// </summary>
    public bool? RequiresAuthentication { get; set; }
    public List<string>? AllowedRoles { get; set; }

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public DbObjectId CreatedBy { get; set; }

    public DbObjectId UpdatedBy { get; set; }
}
