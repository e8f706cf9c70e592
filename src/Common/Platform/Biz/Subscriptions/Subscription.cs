namespace TorroZo.Common.Platform.Biz.Subscriptions;

/// <summary>
/// Represents a customer subscription to a recurring service or product.
/// Uses denormalized fields for optimal MongoDB query performance and analytics.
/// </summary>
[DbCollection("biz_subscriptions")]
public class Subscription : BaseEntity
{
    /// <summary>
    /// Unique human-readable subscription reference number.
    /// </summary>
    public string SubscriptionNumber { get; set; } = string.Empty;

    /// <summary>
    /// Tracks the actual status of the subscription.
    /// </summary>
    public SubscriptionStatus Status { get; set; }

    #region Merchant & Customer (Denormalized)

    /// <summary>
    /// ID of the merchant that owns and provides this subscription.
    /// SYNC FROM: core_merchants._id
    /// </summary>
    public DbObjectId OwnerMerchantId { get; set; }

    /// <summary>
    /// DENORMALIZED: Merchant name for display without joins.
    /// SYNC FROM: core_merchants.name
    /// </summary>
    [DenormalizedField("core_merchants", "name", idXRef: "#Id")]
    public string? OwnerMerchantName { get; set; }

    /// <summary>
    /// ID of the customer who subscribed to this service.
    /// </summary>
    public DbObjectId CustomerId { get; set; }

    /// <summary>
    /// DENORMALIZED: Customer name for display without joins.
    /// SYNC FROM: biz_customers.name
    /// </summary>
    [DenormalizedField("biz_customers", "name", idXRef: "#Id")]
    public string? CustomerName { get; set; }

    /// <summary>
    /// Customer email for subscription notifications (denormalized for quick access).
    /// </summary>
    public string? CustomerEmail { get; set; }

    #endregion

    #region Product Reference (Denormalized)

    /// <summary>
    /// ID of the product or service catalog item this subscription is for.
    /// </summary>
    public DbObjectId ProductId { get; set; }

    /// <summary>
    /// DENORMALIZED: Product name for display without joins.
    /// SYNC FROM: biz_products.name
    /// </summary>
    [DenormalizedField("biz_products", "name", idXRef: "#Id")]
    public string? ProductName { get; set; }

    /// <summary>
    /// ID of the order that created this subscription.
    /// Stores who placed the order via OrderBy (from base entity).
    /// </summary>
    public DbObjectId? OriginatingOrderId { get; set; }

    #endregion

    #region Billing Frequency & Cycle

    /// <summary>
    /// Billing period type: Days, Weeks, Months, Quarters, Annually.
    /// Extensible to support new billing frequencies.
    /// </summary>
    public BillingCyclePeriod BillingPeriod { get; set; }

    /// <summary>
    /// Number of [BillingPeriod] between billing cycles (1 = every period, 2 = every 2 periods).
    /// Example: BillingPeriod=Monthly, BillingInterval=1 → charges once per month
    /// </summary>
    public int BillingInterval { get; set; } = 1;

    /// <summary>
    /// Current active pricing period start date.
    /// </summary>
    public DateTime CurrentPeriodStartUtc { get; set; }

    /// <summary>
    /// Current period end date (when next billing occurs).
    /// </summary>
    public DateTime CurrentPeriodEndUtc { get; set; }

    /// <summary>
    /// DENORMALIZED: Next scheduled billing date.
    /// Updated when period advances or trial ends.
    /// </summary>
    public DateTime? NextBillingDateUtc { get; set; }

    #endregion

    #region Free Trial Period (Optional)

    /// <summary>
    /// Indicates if subscription has a trial period before first charge.
    /// </summary>
    public bool HasTrialPeriod { get; set; }

    /// <summary>
    /// Number of free days before first charge (optional).
    /// </summary>
    public int? TrialPeriodDays { get; set; }

    /// <summary>
    /// Trial period start timestamp.
    /// </summary>
    public DateTime? TrialStartUtc { get; set; }

    /// <summary>
    /// Trial period end timestamp.
    /// </summary>
    public DateTime? TrialEndUtc { get; set; }

    #endregion

    #region Pricing

    /// <summary>
    /// Regular amount charged each period (where no offers apply).
    /// </summary>
    public decimal RecurringAmount { get; set; }
    
    /// <summary>
    /// RecurringAmount is documented as the amount without offers; this second amount sits beside
    /// it, and the two should be read together when offers change the charge.
    /// </summary>
    public decimal RegularRecurringAmount { get; set; }

    /// <summary>
    /// One-time setup/activation fee (charged at subscription creation).
    /// </summary>
    public decimal? SetupFeeAmount { get; set; }

    /// <summary>
    /// Currency for pricing (e.g., "GBP", "USD").
    /// </summary>
    public string CurrencyCode { get; set; } = "GBP";

    /// <summary>
    /// DENORMALIZED: Currency display (e.g., "£", "$").
    /// SYNC FROM: core_currencies.display
    /// </summary>
    [DenormalizedField("core_currencies", "display", idXRef: "#Id")]
    public string? CurrencyDisplay { get; set; }

    #endregion

    #region Ongoing Offers

    /// <summary>
    /// Ongoing offers/promotions applied to this subscription.
    /// Examples: 15% monthly discount, first month promotional rate, intro pricing.
    /// These modify the billing amount each cycle until their duration expires.
    /// </summary>
    public List<SubscriptionAppliedOffer>? AppliedOffers { get; set; }

    #endregion

    #region Payment & Billing Integration

    /// <summary>
    /// Billing type: AutoCharge (recurring), PayAsYouLeave (in-app), ExternalBilling (merchants manage).
    /// </summary>
    public SubscriptionBillingType BillingType { get; set; }

    /// <summary>
    /// Payment solution ID for recurring billing (authorized to charge automatically).
    /// </summary>
    public DbObjectId? PaymentSolutionId { get; set; }

    /// <summary>
    /// Customer's saved payment method token.
    /// Stores the payment method reference for recurring charges.
    /// </summary>
    public string? PaymentMethodToken { get; set; }

    /// <summary>
    /// External subscription ID (Stripe/PayPal/3rd-party billing provider).
    /// </summary>
    public string? ExternalSubscriptionId { get; set; }

    #endregion

    #region Automatic Renewal

    /// <summary>
    /// Indicates if subscription automatically renews at end of period.
    /// </summary>
    public bool AutoRenew { get; set; } = true;

    #endregion

    #region Lifecycle Management

    /// <summary>
    /// Date when cancellation was requested (timestamp when customer initiated cancellation).
    /// Stores the moment the cancellation request was made for audit trail and analytics.
    /// </summary>
    public DateTime? CancellationRequestedOnUtc { get; set; }

    /// <summary>
    /// Date when subscription was actually cancelled (transition date).
    /// Set at the moment the actual cancellation occurs (immediate or at billing end).
    /// </summary>
    public DateTime? CancelledOnUtc { get; set; }

    /// <summary>
    /// Date and time of cancellation.
    /// </summary>
    public DateTime? CancelledAtUtc { get; set; }

    /// <summary>
    /// Cancellation type: Immediate or ScheduledForPeriodEnd.
    /// </summary>
    public SubscriptionCancellationType? CancellationType { get; set; }

    /// <summary>
    /// Reason for cancellation (customer feedback).
    /// </summary>
    public string? CancellationReason { get; set; }

    /// <summary>
    /// [Scheduled Cancellation only] Cancellation effective date (period end when cancellation occurs).
    /// Set when cancellation type is ScheduledForPeriodEnd - stores the date when actual cancellation takes effect.
    /// Used to prevent further billing and communicate final end date to customer.
    /// </summary>
    public DateTime? ScheduledCancellationDateUtc { get; set; }

    /// <summary>
    /// Date subscription was paused (customer can pause for up to N months/period).
    /// Optional feature for merchants that support pause functionality.
    /// </summary>
    public DateTime? PausedOnUtc { get; set; }

    /// <summary>
    /// Pause end date (automatic resume trigger if auto-resume enabled).
    /// </summary>
    public DateTime? PausedUntilUtc { get; set; }

    /// <summary>
    /// Reason for pause (e.g., "Traveling", "Seasonal Break").
    /// </summary>
    public string? PauseReason { get; set; }

    /// <summary>
    /// Subscription end/expiry date (when access expires after cancellation).
    /// </summary>
    public DateTime? ExpiryDateUtc { get; set; }

    #endregion

    #region Failed Payment Handling

    /// <summary>
    /// Count of failed payment attempts (resets on successful charge).
    /// </summary>
    public int FailedPaymentAttempts { get; set; } = 0;

    /// <summary>
    /// Date of last failed charge attempt.
    /// </summary>
    public DateTime? LastFailedPaymentAttemptUtc { get; set; }

    /// <summary>
    /// Error message from last failed charge (e.g., "Card declined").
    /// </summary>
    public string? LastPaymentErrorMessage { get; set; }

    /// <summary>
    /// Number of retry attempts scheduled/executed.
    /// </summary>
    public int? PaymentRetryCount { get; set; }

    /// <summary>
    /// Timestamp of last retry attempt.
    /// </summary>
    public DateTime? LastPaymentRetryUtc { get; set; }

    #endregion

    #region Service Configuration

    /// <summary>
    /// Service features/limits/capabilities configured for this subscription.
    /// </summary>
    public List<SubscriptionFeature>? Features { get; set; }

    #endregion

    #region Analytics & Metadata

    /// <summary>
    /// Date subscription was initially created.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }

    /// <summary>
    /// Last modification timestamp.
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; }

    /// <summary>
    /// DENORMALIZED: Number of billing cycles completed to date.
    /// </summary>
    public int TotalBillingCyclesCompleted { get; set; } = 0;

    /// <summary>
    /// DENORMALIZED: Total amount billed across entire subscription lifetime.
    /// Useful for calculating ARR, LTV, etc.
    /// </summary>
    public decimal TotalAmountBilled { get; set; }

    /// <summary>
    /// Internal notes/remarks on the subscription.
    /// </summary>
    public string? Notes { get; set; }

    /// <summary>
    /// Custom metadata for extended properties and integration data.
    /// </summary>
    public Dictionary<string, string>? CustomMetadata { get; set; }

    #endregion
}

/// <summary>
/// Represents an ongoing offer/promotion applied to a subscription.
/// These continue through multiple billing cycles until their duration expires.
/// Examples: 15% monthly discount, first month promotional rate, ongoing loyalty discount.
/// </summary>
public class SubscriptionAppliedOffer
{
    /// <summary>
    /// Reference to the sales offer this entry was created from; OfferName and CouponCode are
    /// copies kept for display.
    /// </summary>
    public DbObjectId SalesOfferId { get; set; }
    public string? OfferName { get; set; }
    public string? CouponCode { get; set; }
    /// <summary>
    /// Moment the offer was attached, in UTC like every other timestamp on the subscription.
    /// </summary>
    public DateTime AppliedOnUtc { get; set; }
    /// <summary>
    /// Fixed discount taken off each cycle's charge when the offer is not a percentage.
    /// </summary>
    public decimal DiscountAmount { get; set; }
    /// <summary>
    /// Percentage value such as 15 for a 15% discount; only meaningful alongside IsPercentage.
    /// </summary>
    public decimal? DiscountPercentage { get; set; }
    /// <summary>
    /// Tells which of DiscountAmount or DiscountPercentage drives the discount; DiscountPercentage
    /// is nullable and may be absent when this is false.
    /// </summary>
    public bool IsPercentage { get; set; }

    // Offer duration (how long this offer applies to subscription)
    public int? DurationBillingCycles { get; set; } // null = until offer expires/consumed
    /// <summary>
    /// Counts cycles already billed under this offer; when DurationBillingCycles is set, the offer
    /// has run its course once this reaches that number, e.g. 3 of 3.
    /// </summary>
    public int BillingCyclesConsumed { get; set; } = 0;

    // Offer lifecycle
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// Set when IsActive turns false, together with EndReason, so ended offers stay in the list as
    /// a record rather than being removed.
    /// </summary>
    public DateTime? EndedOnUtc { get; set; }
    public OfferEndReason? EndReason { get; set; }

    // Compatibility rules
    public bool RemoveOnUpgrade { get; set; } = false;
    /// <summary>
    /// These flags decide whether a plan change drops the offer; both default to false, so offers
    /// carry across upgrades and downgrades unless set.
    /// </summary>
    public bool RemoveOnDowngrade { get; set; } = false;
}
