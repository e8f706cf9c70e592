/*
 * Fixes the rules of the default handling-fee schedule that CreateRatifiedDefault builds for a
 * tenant and currency.
 */
using TorroZo.Biz.Shipping;

namespace TorroZo.Models.Tests.Biz;

public class HandlingFeeScheduleTests
{
    [Fact]
    public void Ratified_default_holds_the_five_rules_in_the_given_currency()
    {
        var schedule = HandlingFeeSchedule.CreateRatifiedDefault("tenant-1", "EUR");

        Assert.Equal("tenant-1", schedule.TenantId);
        Assert.Equal(1, schedule.Version);
        Assert.True(schedule.IsActive);
        // The comparison is ordered, so the five rules must keep this sequence; each rule has
        // either a flat Amount or a RatePercent with minimum and maximum, never both here.
        Assert.Equal(
            [
                (HandlingFeeEventType.LabelVoidProcessing, (decimal?)0.10m, (decimal?)null, (decimal?)null, (decimal?)null),
                (HandlingFeeEventType.PostShipAdjustmentAdmin, null, 0.05m, 0.25m, 5.00m),
                (HandlingFeeEventType.AddressCorrectionHandling, 0.50m, null, null, null),
                (HandlingFeeEventType.DutyDisbursementHandling, null, 0.015m, 1.00m, 25.00m),
                (HandlingFeeEventType.RefundChargebackProcessing, 1.50m, null, null, null),
            ],
            schedule.Rules.Select(r => (r.EventType, r.Amount, r.RatePercent, r.MinimumAmount, r.MaximumAmount)));
        // Every rule carries the currency passed in.
        Assert.All(schedule.Rules, r => Assert.Equal("EUR", r.Currency));
    }
}
