namespace TorroZo.Common.Platform.Biz.Subscriptions;
/// <summary>
/// Values go up in tens. Upgrade and Downgrade are the changes that change tier.
/// </summary>
public enum SubscriptionChangeType
{
    Upgrade = 10,                    // Moving to higher tier/plan
    Downgrade = 20,                  // Moving to lower tier/plan
    BillingCycleChange = 30,         // Changing from monthly to annual or vice versa
    PaymentMethodChange = 40,        // Changing payment method
    AddFeatures = 50,                // Adding optional features
    RemoveFeatures = 60,            // Removing optional features
}

/// <summary>
/// SubscriptionUpgraded and SubscriptionDowngraded mirror the tier-changing values of
/// SubscriptionChangeType.
/// </summary>
public enum OfferEndReason
{
    DurationExpired = 10,           // Offer duration completed normally
    SubscriptionUpgraded = 20,      // Offer ended due to subscription upgrade to higher tier
    SubscriptionDowngraded = 30,    // Offer ended due to subscription downgrade to lower tier
    ManuallyRemoved = 40,          // Offer manually removed by admin/user
    OfferExpired = 50,             // Base offer itself expired
    SubscriptionCancelled = 60     // Subscription cancelled entirely
}

/// <summary>
/// None is 30, not 0, so the default value 0 is none of these members.
/// </summary>
public enum ProrationDirection
{
    Credit = 10,
    Refund = 20,
    None = 30,
}

/// <summary>
/// Pending is 0, so a change record that was never set reads as pending.
/// </summary>
public enum SubscriptionChangeStatus
{
    Pending = 0,                    // Change request submitted, awaiting processing
    Scheduled = 10,                 // Change scheduled for future execution
    Processing = 20,                // Change currently being processed
    Completed = 30,                 // Change successfully completed
    Failed = 40,                    // Change failed (will retry or manual intervention needed)
    Cancelled = 50                  // Change cancelled before completion
}

/// <summary>
/// ScheduledDate needs a date with it. The other two derive their time from now or from the billing
/// period.
/// </summary>
public enum SubscriptionChangeEffectiveDate
{
    Immediate = 10,                 // Change takes effect immediately
    EndOfCurrentPeriod = 20,        // Change takes effect at end of current billing period
    ScheduledDate = 30              // Change takes effect on specific future date
}

/// <summary>
/// Numbering starts at 1, so 0 is not a valid period. Day and Week are marked as for testing only.
/// </summary>
public enum BillingCyclePeriod
{
    Day = 1,    // Daily billing cycle (for testing purposes only)
    Week = 2,   // Weekly billing cycle (for testing purposes only)
    Month = 3,  // Monthly billing cycle
    Year = 4    // Annual billing cycle
}

/// <summary>
/// NonRenewing (70) still has access, but its number is above Cancelled and Expired, so numeric
/// ranges do not separate active from ended.
/// </summary>
public enum SubscriptionStatus
{
    Draft = 0,          // Draft state (created and waiting for future activation)
    Trialing = 10,      // Successful access trial time (waiting for first charge)
    Active = 20,        // Actively paying 
    PastDue = 30,       // Charge has failed (waiting for future retrial)
    Paused = 40,        // manually paused by admin/customer
    Cancelled = 50,     // cancelled by admin or by customer
    Expired = 60,       // has reached duration end date
    NonRenewing = 70,   // still active but will end naturally by a future date
    Suspended = 80,     // by system
}

/// <summary>
/// Scheduled needs a future date with it. EndOfPeriod keeps access until the period ends and gives
/// no refund.
/// </summary>
public enum SubscriptionCancellationType
{
    Immediate = 10,         // Cancel immediately, access revoked now
    EndOfPeriod = 20,       // Cancel at end of current billing period (no refund, access until period end)
    Scheduled = 30          // Cancel on specific future date

}

/// <summary>
/// Invoice and Manual go through different event sequences, shown on each member.
/// </summary>
public enum SubscriptionBillingType
{
    AutomaticPayment = 10,  // Auto charge via payment method token (Stripe, etc.)
    Invoice = 20,           // Events: Invoice Generated/Open → [Payment Confirmed] → Invoice Paid
    Manual = 30,            // Events: Subscription Billed → [Payment Confirmed] → Subscription Processed
}

/// <summary>
/// Pending is 0, so a billing event that was never set reads as pending.
/// </summary>
public enum BillingStatus
{
    Pending = 0,        // Billing event created, waiting for processing
    Processing = 10,    // Currently attempting to process payment
    Successful = 20,    // Payment processed and confirmed successfully  
    Failed = 30,        // Payment processing failed (will retry if rules allow)
    Retrying = 40,      // Retry attempt in progress after previous failure
    Refunded = 50,      // Previously successful payment has been refunded
    Voided = 60        // Voided (radar detected fraud, or in finance department refused to process wrongly entried invoice for example)
}
