using System.Collections.Generic;
using TorroZo.Common.Platform.Accounts;

namespace TorroZo.Common.Platform.Biz.Campaigns;

/// <summary>
/// Configuration for SubscriptionDiscount type discounts.
/// Defines rules for applying discounts to platform subscription billing.
/// </summary>
public class SubscriptionDiscountConfig
{
    /// <summary>
    /// How the discount applies over subscription lifetime
    /// </summary>
    public SubscriptionDiscountDurationType DurationType { get; set; }

    /// <summary>
    /// For Repeating discounts: number of billing cycles to apply.
    /// Null for OneTime and Forever duration types.
    /// </summary>
    public int? DurationBillingCycles { get; set; }

    /// <summary>
    /// Auto-apply discount when subscription is created
    /// </summary>
    public bool AutoApply { get; set; }

    /// <summary>
    /// Remove discount if tier is upgraded to higher tier
    /// </summary>
    public bool RemoveOnUpgrade { get; set; }

    /// <summary>
    /// Remove discount if tier is downgraded
    /// </summary>
    public bool RemoveOnDowngrade { get; set; }

    /// <summary>
    /// Which subscription tiers are eligible for this discount.
    /// If empty, applies to all tiers.
    /// </summary>
    public List<MerchantTier>? EligibleTiers { get; set; }

    /// <summary>
    /// Minimum subscription term in months before applying discount.
    /// E.g., apply discount only after 3 months of subscription.
    /// </summary>
    public int? MinimumSubscriptionTermMonths { get; set; }

    /// <summary>
    /// Optional override for discount percentage based on tier or other criteria.
    /// If set, replaces the Amount field for this specific subscription context.
    /// </summary>
    public decimal? DiscountPercentageOverride { get; set; }

    /// <summary>
    /// Apply only to new subscriptions, not renewals
    /// </summary>
    public bool FirstTimeSubscribersOnly { get; set; }

    /// <summary>
    /// Apply only to renewals, not initial subscription
    /// </summary>
    public bool RenewalsOnly { get; set; }
}
