using TorroZo.Common.Platform.OmniChannel;

namespace TorroZo.Models.Tests.Platform;

public class OeSterlingTotalsTests
{
    [Fact]
    public void Account_total_adds_available_pending_and_reserved()
    {
        var account = new OeSterlingAccount { AvailableBalance = 50m, PendingBalance = 20m, ReservedBalance = 5m };

        Assert.Equal(75m, account.TotalBalance);
    }

    [Fact]
    public void Account_collection_totals_and_attention_list()
    {
        var atLowThreshold = new OeSterlingAccount { AvailableBalance = 10m, CurrentMonthUsage = 20m };
        var atUsageThreshold = new OeSterlingAccount { AvailableBalance = 50m, PendingBalance = 5m, CurrentMonthUsage = 100m };
        var healthy = new OeSterlingAccount { AvailableBalance = 11m, CurrentMonthUsage = 99m };
        var accounts = new OeSterlingAccountCollection { atLowThreshold, atUsageThreshold, healthy };

        Assert.Equal(76m, accounts.TotalOestBalance);
        Assert.Equal(219m, accounts.TotalMonthlyUsage);
        Assert.Equal(1, accounts.LowBalanceAccountCount);
        Assert.Equal([atLowThreshold, atUsageThreshold], accounts.GetAccountsRequiringAttention());
    }

    [Fact]
    public void Usage_events_drop_nulls_and_total_by_state_and_type()
    {
        var feed = new OeSterlingUsageEvent { UsageType = OeSterlingUsageType.ProductFeedPublication, TotalCost = 2m, IsProcessed = true };
        var order = new OeSterlingUsageEvent { UsageType = OeSterlingUsageType.OrderProcessing, TotalCost = 3m };
        var feedAgain = new OeSterlingUsageEvent { UsageType = OeSterlingUsageType.ProductFeedPublication, TotalCost = 4m };

        var events = new OeSterlingUsageEventCollection([feed, null!, order, feedAgain]);

        Assert.Equal(3, events.Count);
        Assert.Equal(9m, events.TotalAmount);
        Assert.Equal(1, events.ProcessedEventCount);
        Assert.Equal(2, events.UnprocessedEventCount);
        var byType = events.GroupByUsageType();
        Assert.Equal([feed, feedAgain], byType[OeSterlingUsageType.ProductFeedPublication]);
        Assert.Equal([order], byType[OeSterlingUsageType.OrderProcessing]);
    }
}
