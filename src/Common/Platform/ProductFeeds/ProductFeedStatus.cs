/*
 * Lifecycle states of a product feed; no member is 0, so the default value is unnamed.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedStatus
{
    Draft = 1,
    Configuring = 2,
    Testing = 3,
    Active = 4,
    Paused = 5,
    Error = 6,
    Suspended = 7,
}
