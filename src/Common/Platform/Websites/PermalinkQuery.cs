/*
 * Permalink query filters by website, URL expression and product; SiteRouteQuery inherits them
 * unchanged.
 */
namespace TorroZo.Common.Platform.Websites;

public class PermalinkQuery : BaseQuery
{
   public DbObjectId? WebsiteId { get; set; }

   public string? UrlExpression { get; set; }

   public DbObjectId? ProductId { get; set; }
}


public class SiteRouteQuery : PermalinkQuery
{
}
