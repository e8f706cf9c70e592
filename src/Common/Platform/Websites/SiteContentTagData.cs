/*
 * Tag data type for site content, adding nothing to TagData.
 */
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Websites
{
    public class SiteContentTagData : TagData
    {
    }
}
