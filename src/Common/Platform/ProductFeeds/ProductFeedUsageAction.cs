/*
 * Actions on feed products, from a single publish, update or removal up to bulk and
 * category-mapping updates.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedUsageAction
{
    ProductPublished = 1,
    ProductUpdated = 2,
    ProductRemoved = 3,
    ProductStatusChanged = 4,
    BulkUpdate = 5,
    CategoryMappingUpdate = 6,
}
