/*
 * Category query extended with an optional website id filter.
 */
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Websites;

public class SiteNavigationQuery : CategoryQuery
{
    public DbObjectId? WebsiteId { get; set; }
}
