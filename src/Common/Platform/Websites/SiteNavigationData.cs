/*
 * Category data for site navigation, used by site content, products and websites, adding a website
 * id, content type, feature media, description, HTML name and body, and permalinks.
 */
using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Storage;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites;

public class SiteNavigationData : CategoryData
{
    public DbObjectId WebsiteId { get; set; }

    public SiteContentType ContentType { get; set; }

    public FileItem? FeatureMedia { get; set; }

    public string? Description { get; set; }

    public string? HtmlName { get; set; }

    public string? HtmlBody { get; set; }

    public List<Permalink>? Permalinks { get; set; }
}
