using TorroZo.Common.Platform.Accounts;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

/// <summary>
/// Stored in biz_campaign_offers; CouponCodes and Criteria start empty, and SubscriptionConfig is
/// the only nullable settings block.
/// </summary>
[DbCollection("biz_campaign_offers", DbNamingConvention.NoTableNamePrefix)]
public class SalesOffer : BaseEntity
{
    /// <summary>
    /// System/Operator defined name of this discount for better searching and filtering
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// ID of the Campaign that created this offer.
    /// Used for traceability and campaign-based offer management.
    /// </summary>
    public DbObjectId CampaignId { get; set; }

    /// <summary>
    /// SubscriptionConfig applies to the SubscriptionDiscount type; other types leave it null.
    /// </summary>
    public SalesOfferType SalesOfferType { get; set; }

    public string? ShortDescription { get; set; }

    public string? FullDescription { get; set; }

    /// <summary>
    /// List of all possible coupon codes for this discount offer.
    /// </summary>
    public List<CouponCode> CouponCodes { get; set; } = new();

    /// <summary>
    /// List of all criteria that are evaluated against the
    /// hypothetical payload to determine whether this discount
    /// offer is to be applied or not
    /// </summary>
    public List<SalesOfferCriterion> Criteria { get; set; } = new();

    /// <summary>
    /// flag indicating if an applicable shopping cart to
    /// be applied with this sales offer will have to have
    /// one of the coupon code redeemed
    /// </summary>
    public bool RequireCouponCode { get; set; }

    public bool CanBeAppliedWithOtherOffers { get; set; }

    /// <summary>
    /// Amount and CalculationType together give the size of the discount.
    /// </summary>
    [DbField]
    public decimal Amount { get; set; }

    [DbField]
    public SalesOfferCalculationType CalculationType { get; set; }

    /// <summary>
    /// Quantity and order-value bounds are non-nullable, so an unset bound reads as 0 and cannot be
    /// told apart from an explicit 0.
    /// </summary>
    [DbField]
    public int MinimumItemQuantity { get; set; }

    [DbField]
    public int MaximumItemQuantity { get; set; }

    [DbField]
    public decimal MinimumOrderValue { get; set; }

    [DbField]
    public decimal MaximumOrderValue { get; set; }

    [DbField]
    public bool HistoryOrderLookupRequired { get; set; }

    /// <summary>
    /// Both ends of the history window default to DateTime.MinValue when unset;
    /// HistoryOrderLookupRequired is a separate flag and does not reset them.
    /// </summary>
    [DbField]
    public DateTime HistoryOrderLookupFromUtc { get; set; }

    [DbField]
    public DateTime HistoryOrderLookupToUtc { get; set; }

    [DbField]
    public int MinimumHistoryOrderCount { get; set; }

    [DbField]
    public int MaximumHistoryOrderCount { get; set; }

    [DbField]
    public decimal MinimumHistoryOrderValue { get; set; }

    [DbField]
    public decimal MaximumHistoryOrderValue { get; set; }

    /// <summary>
    /// Subscription-specific configuration for SubscriptionDiscount type.
    /// Null for non-subscription discounts.
    /// </summary>
    [DbField]
    public SubscriptionDiscountConfig? SubscriptionConfig { get; set; }
}
