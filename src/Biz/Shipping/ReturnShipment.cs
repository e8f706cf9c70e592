/*
 * Persisted return shipment in the return_shipments collection, linked to the original shipment by
 * its id and tracking number and carrying an RMA reference, reason and status.
 */
namespace TorroZo.Biz.Shipping;

[DbCollection("return_shipments")]
public class ReturnShipment : BaseEntity
{
    public string TenantId { get; set; } = string.Empty;

    public DbObjectId OriginalShipmentId { get; set; }

    public string OriginalTrackingNumber { get; set; } = string.Empty;

    public string RmaReference { get; set; } = string.Empty;

    public ReturnReason Reason { get; set; } = ReturnReason.Other;

    public ReturnStatus ReturnStatus { get; set; }

    public string? CarrierCode { get; set; }

    public string? TrackingNumber { get; set; }

    public string? LabelObjectKey { get; set; }

    public LabelFormat? LabelFormat { get; set; }

    public string? CustomerEmail { get; set; }

    /// <summary>
    /// Both timestamps take the current UTC time at construction, so a new record starts with equal
    /// values.
    /// </summary>
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;

    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
