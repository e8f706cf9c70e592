/*
 * Describes a tenant's versioned handling-fee schedule: a list of rules, each tying one event type
 * to either a flat amount or a percentage held between a minimum and a maximum.
 * CreateRatifiedDefault builds version 1, active and effective from the current UTC time, with
 * five rules that all carry the currency passed in, or GBP if none is given.
 */
namespace TorroZo.Biz.Shipping;

[DbCollection("handling_fee_schedules")]
public class HandlingFeeSchedule : BaseEntity
{
    public string           TenantId       { get; set; } = string.Empty;
    /// <summary>
    /// Defaults give a new schedule version 1, marked active, and effective and created at
    /// construction time in UTC.
    /// </summary>
    public int              Version        { get; set; } = 1;
    public DateTime         EffectiveFrom  { get; set; } = DateTime.UtcNow;
    public bool             IsActive       { get; set; } = true;
    public List<HandlingFeeRule> Rules     { get; set; } = new();
    public DateTime         CreatedAt      { get; set; } = DateTime.UtcNow;

    // Ratified 2026-05-29. Rate-percent events must carry a min and
    // max cap per v1.0 schedule — flat rules must not carry caps.
    public static HandlingFeeSchedule CreateRatifiedDefault(string tenantId, string currency = "GBP") =>
        new()
        {
            TenantId      = tenantId,
            Version       = 1,
            EffectiveFrom = DateTime.UtcNow,
            IsActive      = true,
            Rules =
            [
                new()
                {
                    // Flat rules set Amount and leave RatePercent and both bounds null; the two
                    // percentage rules below set RatePercent with a minimum and a maximum and no
                    // Amount.
                    EventType    = HandlingFeeEventType.LabelVoidProcessing,
                    Amount       = 0.10m,
                    Currency     = currency,
                    LineItemName = "Label void/cancellation admin"
                },
                new()
                {
                    EventType     = HandlingFeeEventType.PostShipAdjustmentAdmin,
                    RatePercent   = 0.05m,
                    MinimumAmount = 0.25m,
                    MaximumAmount = 5.00m,
                    Currency      = currency,
                    LineItemName  = "Post-ship adjustment admin (5% min 0.25 cap 5)"
                },
                new()
                {
                    EventType    = HandlingFeeEventType.AddressCorrectionHandling,
                    Amount       = 0.50m,
                    Currency     = currency,
                    LineItemName = "Address correction handling admin"
                },
                new()
                {
                    EventType     = HandlingFeeEventType.DutyDisbursementHandling,
                    RatePercent   = 0.015m,
                    MinimumAmount = 1.00m,
                    MaximumAmount = 25.00m,
                    Currency      = currency,
                    LineItemName  = "Duty disbursement handling (1.5% min 1 cap 25)"
                },
                new()
                {
                    EventType    = HandlingFeeEventType.RefundChargebackProcessing,
                    Amount       = 1.50m,
                    Currency     = currency,
                    LineItemName = "Refund/chargeback processing"
                }
            ]
        };
}

/// <summary>
/// A rule's kind shows only in which nullable fields are filled; every value field stays null
/// unless assigned.
/// </summary>
public class HandlingFeeRule
{
    public HandlingFeeEventType EventType     { get; set; }

    // Flat amount for flat events; null for rate-percent events.
    public decimal?             Amount        { get; set; }

    // Low-volume default rate. Null for flat events.
    public decimal?             RatePercent   { get; set; }

    // No rate-percent event ships without caps.
    public decimal?             MinimumAmount { get; set; }
    /// <summary>
    /// Upper bound paired with MinimumAmount; the defaults use 0.25 to 5.00 and 1.00 to 25.00, with
    /// rates 0.05 and 0.015 that their names give as 5% and 1.5%.
    /// </summary>
    public decimal?             MaximumAmount { get; set; }

    /// <summary>
    /// GBP is only the property default; CreateRatifiedDefault overwrites it on every rule with its
    /// currency argument.
    /// </summary>
    public string               Currency      { get; set; } = "GBP";
    public string               LineItemName  { get; set; } = string.Empty;
}
