/*
 * Maps a route from siteRoutes that binds a domain and URL expression on a site to nullable
 * content, category, product or file item IDs alongside SiteContentType. It also holds meta tags
 * and a primary flag.
 */
using TorroZo;
using TorroZo.Common.Platform.Websites;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Sites;
[DbCollection("siteRoutes")]
public class SiteRoute:LegacyBaseEntity
{
    [DbField]
    public string? DomainExpression { get; set; }
    
    [DbField]
    public string? UrlExpression { get; set; }
    
    [DbField]
    public SiteContentType SiteContentType { get; set; }
    
    [DbField]
    public long? SiteContentId { get; set; }
    
    [DbField]
    public long? EntityCategoryId { get; set; }
    
    [DbField]
    public long? ProductId { get; set; }
    
    [DbField]
    public long? FileItemId { get; set; }

    [DbField]
    public required long SiteId { get; set; }

    [DbField]
    public string? PromotionIdsInString { get; set; }

    [DbField]
    public string? MetaKeywords { get; set; }
    
    [DbField]
    public string? MetaDescription { get; set; }
    
    [DbField]
    public string? MetaTitle { get; set; }

    [DbField]
    public bool IsPrimary { get; set; }
    
    /// <summary>
    /// Joins the parts with underscores after a pl_ prefix, and a null domain interpolates as
    /// empty. For example, site 5 with "/shop" gives "pl_5_/shop_".
    /// </summary>
    public static string GetRouteBySitePermalinkIndexId(long siteId, string urlExpression, string? domainExpression=null)
    {
        return $"pl_{siteId}_{urlExpression}_{domainExpression}";
    }
}
