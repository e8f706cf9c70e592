/*
 * Site content item in website_site_contents that belongs to one site. It has a name, body,
 * author, content type, public flag, sort order and theme settings JSON, plus an original id and
 * version type. It also carries navigation categories, tags, attached media and a feature media
 * file.
 */
using TorroZo.Common.Platform.Accounts;
using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Old.Sites;
using TorroZo.Common.Platform.Storage;
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("website_site_contents")]
public class SiteContent : BaseEntity
{
    public DbObjectId? OriginalId { get; set; }

    public OSiteContentVersionType VersionType { get; set; }

    public string? Name { get; set; }

    public string? BodyContent { get; set; }

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public Contact? Author { get; set; }
    public DbObjectId SiteId { get; set; }

    public SiteContentType SiteContentType { get; set; }

    public bool IsPublic { get; set; }

    public int SortOrder { get; set; }

    public string? ThemeSettingsJson { get; set; }

    public Category<SiteNavigationData>? Categories { get; set; }

    public Tag<SiteContentTagData>? Tags { get; set; }

    public FileItemCollection? Media { get; set; }

    public FileItem? FeatureMedia { get; set; }
}
