namespace TorroZo.Biz.Shipping;

/// <summary>
/// Cost is in Currency. The label fields are nullable because a booking may return no stored label.
/// </summary>
public sealed record BookingResult(
    string CarrierShipmentId,
    string TrackingNumber,
    decimal Cost,
    string Currency,
    string? CarrierLabelId,
    string? LabelObjectKey,
    LabelFormat LabelFormat);

public enum LabelFormat { Pdf, Zpl, Png }
