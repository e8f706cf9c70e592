/*
 * Page publication states; Draft is 0, so unset pages read as drafts.
 */
namespace TorroZo.Common.Platform.Websites;

public enum PageStatus
{
    Draft = 0,
    Published = 1,
    Archived = 2
}
