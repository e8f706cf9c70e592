/*
 * Persisted record of a carrier-billed amount tied to one shipment, stored in the
 * carrier_adjustments collection with its reason, currency and the time it occurred.
 */
namespace TorroZo.Biz.Shipping;

/// <summary>
/// Carrier-direct adjustment.
/// </summary>
[DbCollection("carrier_adjustments")]
public class CarrierAdjustment : BaseEntity
{
    public string TenantId { get; set; } = string.Empty;

    public string CarrierRef { get; set; } = string.Empty;

    public string CarrierCode { get; set; } = string.Empty;

    public DbObjectId ShipmentId { get; set; }

    public CarrierAdjustmentReason Reason { get; set; } = CarrierAdjustmentReason.Other;

    public decimal Amount { get; set; }

    public string Currency { get; set; } = string.Empty;

    /// <summary>
    /// Set to the current UTC time at construction unless overwritten.
    /// </summary>
    public DateTime OccurredAt { get; set; } = DateTime.UtcNow;
}
