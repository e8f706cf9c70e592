/*
 * States of a product's sync, from NotSynced (0, the default) through review and approval to
 * RequiresUpdate.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductSyncStatus
{
    NotSynced = 0,
    Pending = 1,
    InProgress = 2,
    Synced = 3,
    Failed = 4,
    Rejected = 5,
    UnderReview = 6,
    Approved = 7,
    OutOfStock = 8,
    Discontinued = 9,
    RequiresUpdate = 10,
}
