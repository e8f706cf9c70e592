/*
 * Sync operations, either a whole-product create, update or delete, or a single aspect such as
 * price.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductSyncOperation
{
    Create = 1,
    Update = 2,
    Delete = 3,
    Inventory = 4,
    Price = 5,
    Images = 6,
    Categories = 7,
    Attributes = 8,
}
