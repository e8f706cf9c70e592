/*
 * How often a feed syncs, numbered from RealTime down to Monthly, with Manual last at 9.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedSyncFrequency
{
    RealTime = 1,
    Hourly = 2,
    TwiceDaily = 3,
    Daily = 4,
    TwiceWeekly = 5,
    Weekly = 6,
    BiWeekly = 7,
    Monthly = 8,
    Manual = 9,
}
