/*
 * Immutable records carry carrier data: label bytes with their format and content type, tracking
 * events, return bookings linked to an original shipment, and manifest outcomes.
 */
namespace TorroZo.Biz.Shipping;

public sealed record LabelContent(byte[] Bytes, LabelFormat Format, string ContentType);
public sealed record TrackingEvent(string TrackingNumber, string CarrierCode,
    ShipmentStatus Status, string? Location, string? Description, DateTime OccurredAt);
public sealed record ReturnBookingRequest(BookingRequest Original, string OriginalShipmentId, string OriginalTrackingNumber, string? RmaReference);
public sealed record ManifestResult(bool Success, string? ManifestId, string? Error);
