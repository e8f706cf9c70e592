/*
 * Checks the aggregate properties of the merchant and channel feed collections and the
 * transformation id format of the feed entities.
 */
using TorroZo.Common.Platform.DTOs.ProductFeeds;
using TorroZo.Common.Platform.ProductFeeds;

namespace TorroZo.Models.Tests.Platform;

public class FeedTotalsTests
{
    [Fact]
    public void Merchant_feed_totals_count_and_sum_over_the_feeds()
    {
        // The three feeds set different flags so each count differs: two enabled, two active, one
        // with credentials, one syncing.
        var feeds = new MerchantProductFeedDtoCollection
        {
            new() { IsEnabled = true, IsActive = true, HasApiCredentials = true, CurrentBillingAmount = 10m,
                    SyncStatus = ProductSyncStatus.InProgress, LastSyncUtc = new DateTime(2024, 3, 1) },
            new() { IsEnabled = true, CurrentBillingAmount = 2.5m, LastSyncUtc = new DateTime(2024, 3, 5) },
            new() { IsActive = true },
        };

        Assert.Equal(2, feeds.EnabledFeedsCount);
        Assert.Equal(2, feeds.ActiveFeedsCount);
        Assert.Equal(1, feeds.ConfiguredFeedsCount);
        Assert.Equal(1, feeds.SyncingFeedsCount);
        // Billing adds 10 and 2.5 to 12.5, a feed with no amount adding nothing, and LastSyncTime
        // is the later of the two given sync times.
        Assert.Equal(12.5m, feeds.TotalMonthlyBilling);
        Assert.Equal(new DateTime(2024, 3, 5), feeds.LastSyncTime);
    }

    [Fact]
    public void Feed_totals_count_sum_average_and_filter()
    {
        var google = new ProductFeedDto { FeedType = ProductFeedType.GoogleShopping, IsActive = true, MonthlyBaseRate = 20m, PerProductRate = 0.10m };
        var amazon = new ProductFeedDto { FeedType = ProductFeedType.AmazonMarketplace, MonthlyBaseRate = 30m, PerProductRate = 0.30m, RequiresApproval = true };
        var feeds = new ProductFeedDtoCollection { google, amazon };

        Assert.Equal(1, feeds.ActiveChannelsCount);
        Assert.Equal(1, feeds.InactiveChannelsCount);
        // Cost sums the base rates, 20 + 30 = 50, and the average per-product rate is (0.10 +
        // 0.30) / 2 = 0.20.
        Assert.Equal(50m, feeds.TotalMonthlyCost);
        Assert.Equal(0.20m, feeds.AveragePerProductRate);
        Assert.Equal([google], feeds.GetByFeedType(ProductFeedType.GoogleShopping));
        // Only the Amazon feed needs approval, so it alone is returned.
        Assert.Equal([amazon], feeds.GetChannelsRequiringApproval());
        // An empty collection gives an average of 0.
        Assert.Equal(0m, new ProductFeedDtoCollection().AveragePerProductRate);
    }

    [Fact]
    public void Transformation_ids_name_the_class_and_its_keys()
    {
        var id = new DbObjectId("abc");

        // Ids join the class name, the document id and the entity's keys with underscores; for a
        // feed the keys are its name and feed type.
        Assert.Equal("ProductFeed_abc_Summer_GoogleShopping",
            new ProductFeed { Id = id, Name = "Summer", FeedType = ProductFeedType.GoogleShopping }.GetTransformationId());
        Assert.Equal("ProductFeedSync_abc_p1_f1",
            new ProductFeedSync { Id = id, ProductId = new("p1"), ProductFeedId = new("f1") }.GetTransformationId());
        Assert.Equal("ProductFeedProduct_abc_p1_f1",
            new ProductFeedProduct { Id = id, ProductId = new("p1"), ProductFeedId = new("f1") }.GetTransformationId());
        Assert.Equal("MerchantProductFeed_abc_m1_f1",
            new MerchantProductFeed { Id = id, MerchantId = new("m1"), ProductFeedId = new("f1") }.GetTransformationId());
        // Analytics ids use the merchant id and the period bounds as year, month and day digits,
        // dropping the end's time of day, with no document id.
        Assert.Equal("ProductFeedSyncAnalytics_X_20240301_20240331",
            new ProductFeedSyncAnalytics
            {
                MerchantId = new("X"),
                PeriodStartUtc = new DateTime(2024, 3, 1),
                PeriodEndUtc = new DateTime(2024, 3, 31, 23, 59, 0),
            }.GetTransformationId());
    }
}
