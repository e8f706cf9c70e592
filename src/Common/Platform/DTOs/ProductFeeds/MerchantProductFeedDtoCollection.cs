using TorroZo.Common.Platform.ProductFeeds;

namespace TorroZo.Common.Platform.DTOs.ProductFeeds;

/// <summary>
/// Totals are computed again on each property read by enumerating the whole collection. None of
/// them is cached.
/// </summary>
public class MerchantProductFeedDtoCollection : TorroZo.DataCollection<MerchantProductFeedDto>
{
    /// <summary>
    /// Get enabled feeds count
    /// </summary>
    public int EnabledFeedsCount => this.Count(f => f.IsEnabled);

    /// <summary>
    /// Get active feeds count
    /// </summary>
    public int ActiveFeedsCount => this.Count(f => f.IsActive);

    /// <summary>
    /// Get feeds with API credentials configured
    /// </summary>
    public int ConfiguredFeedsCount => this.Count(f => f.HasApiCredentials);

    /// <summary>
    /// Get total monthly billing amount across all feeds
    /// </summary>
    public decimal TotalMonthlyBilling => this.Sum(f => f.CurrentBillingAmount);

    /// <summary>
    /// Get feeds currently syncing
    /// </summary>
    public int SyncingFeedsCount => this.Count(f => f.SyncStatus == ProductSyncStatus.InProgress);

    /// <summary>
    /// Get the most recent sync time across all feeds
    /// </summary>
    public DateTime? LastSyncTime => this.Where(f => f.LastSyncUtc.HasValue)
                                       .Max(f => f.LastSyncUtc);
}
