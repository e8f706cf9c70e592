/*
 * Sync error severity; values rise with seriousness, so numeric comparisons order them.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductSyncErrorSeverity
{
    Info = 1,
    Warning = 2,
    Error = 3,
    Critical = 4,
}
