/*
 * Publication states of a product in a feed; NotPublished is 0, so it is the default.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedProductStatus
{
    NotPublished = 0,
    Pending = 1,
    Published = 2,
    Failed = 3,
    Rejected = 4,
    OutOfStock = 5,
    Discontinued = 6,
}
