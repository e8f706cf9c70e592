namespace TorroZo.Common.Platform.Biz.Campaigns;

/// <summary>
/// The gap between 0 and 10 leaves room for more campaign kinds.
/// </summary>
public enum CampaignType
{
    MarketingCampaign = 0,
    SalesCampaign = 10,
}

public enum CampaignChannelType
{
    Email = 0,
    SMS = 1,
    Push = 2,
    Social = 3,
}

/// <summary>
/// This is the execution lifecycle. Completed and Failed are the two end values listed here.
/// </summary>
public enum CampaignExecutionStatus
{
    Draft = 0,
    Scheduled = 1,
    Running = 2,
    Paused = 3,
    Completed = 4,
    Failed = 5,
}

/// <summary>
/// This differs from TestStatus in the marketing namespace by also having Cancelled.
/// </summary>
public enum ABTestStatus
{
    Draft = 0,
    Running = 1,
    Paused = 2,
    Completed = 3,
    Cancelled = 4,
}

/// <summary>
/// Discount kinds are numbered 0 to 4 in sequence, unlike SalesOfferType, which uses blocks of ten.
/// </summary>
public enum PromotionDiscountType
{
    Percentage = 0,     // Percentage off
    FixedAmount = 1,    // Fixed dollar amount off
    FreeShipping = 2,   // Free shipping
    BuyXGetY = 3,       // Buy X get Y
    FreeGift = 4        // Free gift with purchase
}

/// <summary>
/// Offer kinds take blocks of ten. The two subscription offers share the 70s block as 70 and 71.
/// </summary>
public enum SalesOfferType
{
    ItemUnitPriceDiscount = 10, // Discount on item unit prices
    TotalOrderDiscount = 20,    // Discount on total price of all items in order
    ShippingCostDiscount = 30,  // Discount for shipping service charges
    BundleDiscount = 40,        // Multiple items at set discounted price
    BuyXGetYDiscount = 50,      // Buy X Item get Y Item free or at discount
    LimitPerAccountDiscount = 60, // One time per account registration/signup
    
    // Subscription business specific sales offers
    SubscriptionRecurringDiscount = 70,  // Ongoing discount applied to each recurring subscription charge
    SubscriptionOneTimeDiscount = 71     // Single charge discount on subscription initial payment/upgrade
}

/// <summary>
/// These say how an offer's value is read. For example, 10 with a value of 10 means 10 off, while
/// 30 with 10 sets the price to 10 whatever it was before.
/// </summary>
public enum SalesOfferCalculationType
{
    FixedDiscountAmount = 10, // Fixed discount amount, e.g.: US$10
    FixedDiscountPercent = 20, // Discount percentage, e.g.: 10%
    PriceOverwrite = 30,       // Set a fix price, e.g.: US$10
}

/// <summary>
/// LimitedBillingCycles needs a cycle count alongside it, for example 3 for the first three cycles.
/// </summary>
public enum SubscriptionDiscountDurationType
{
    Permanent = 10, // Offer stays as long as user qualifies for it (keeps starting account)
    LimitedBillingCycles = 20, // Offer duration expressed by limited billing cycles, e.g. first 3 billing cycles
    OneTime = 30,
}
