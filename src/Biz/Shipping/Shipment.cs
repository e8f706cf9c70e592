namespace TorroZo.Biz.Shipping;

[DbCollection("shipments")]
public class Shipment : BaseEntity
{
    public string                TenantId           { get; set; } = string.Empty;
    /// <summary>
    /// OrderId holds the database id, while OrderNumber is the readable copy kept for display.
    /// </summary>
    public DbObjectId              OrderId            { get; set; }

    // Denormalised for operator dashboard queries without a join back to the Order collection.
    public string                OrderNumber        { get; set; } = string.Empty;
    /// <summary>
    /// ShipmentStatus defaults to the enum's zero member for a new shipment.
    /// </summary>
    public ShipmentStatus        ShipmentStatus     { get; set; }
    public string?               CarrierCode        { get; set; }
    public string?               ServiceCode        { get; set; }
    /// <summary>
    /// AccountMode is stored on the shipment so the label is tied to the account used at purchase.
    /// </summary>
    public CarrierAccountMode    AccountMode        { get; set; }
    /// <summary>
    /// RateSnapshot is null when no rate was chosen for this shipment.
    /// </summary>
    public ShippingRateSnapshot? RateSnapshot       { get; set; }
    public List<ShipmentLine>    Lines              { get; set; } = new();
    public ShipmentAddress       Destination        { get; set; } = new();
    public List<ParcelSpec>      Parcels            { get; set; } = new();

    // Null until a carrier label has been purchased.
    public string?               TrackingNumber     { get; set; }

    // Carrier's own shipment GUID — used to match inbound webhook event notifications.
    public string?               CarrierShipmentId  { get; set; }

    // Carrier's label GUID, needed to reprint or void.
    public string?               CarrierLabelId     { get; set; }

    // Object-storage key for the label PDF. Null until label is uploaded on confirmation.
    public string?               LabelObjectKey     { get; set; }
    /// <summary>
    /// LabelFormat stays null until a label exists, the same as LabelObjectKey.
    /// </summary>
    public LabelFormat?     LabelFormat        { get; set; }

    // CIP cost of this shipment, captured at confirm and used to compute the 2D fallback threshold.
    // Null until a rate has been captured.
    public decimal?              CostAmount         { get; set; }
    /// <summary>
    /// CostCurrency goes with CostAmount; read an amount only together with its currency.
    /// </summary>
    public string?               CostCurrency       { get; set; }

    // Incoterm governing this individual shipment's duty/collection split.
    // Snapshotted here and written back to the Order on DDP confirmation.
    public Incoterm?             Incoterm           { get; set; }

    /// <summary>
    /// Events gathers webhook and polling updates; ShipmentStatus is stored apart and is not
    /// derived from this list here.
    /// </summary>
    public List<ShipmentEvent>   Events             { get; set; } = new();

    public DateTime              CreatedAt          { get; set; } = DateTime.UtcNow;
    public DateTime              UpdatedAt          { get; set; } = DateTime.UtcNow;
}

// Line item within a shipment — represents the physical goods being carried.
// Denormalised SKU/quantity so the shipment record is self-contained for carriers and labels.
public class ShipmentLine
{
    public string  OrderLineId    { get; set; } = string.Empty;
    public string  Sku            { get; set; } = string.Empty;
    public string  Description    { get; set; } = string.Empty;
    /// <summary>
    /// Quantity defaults to 0, and DeclaredValue is per unit, so a zero quantity gives a zero line
    /// total.
    /// </summary>
    public int     Quantity       { get; set; }

    // Optional. Required by FedEx for international customs declarations.
    public string? HsCode         { get; set; }
    public string? CountryOfOrigin { get; set; }

    // Optional. Required by FedEx/UPS for Customs Value declaration on international shipments.
    // DeclaredValue = (ExpectedLandedValue / Quantity) per unit. Stored per unit, not per line.
    public decimal DeclaredValue  { get; set; }
    /// <summary>
    /// Currency is optional here, so DeclaredValue has no currency unless one is set.
    /// </summary>
    public string? Currency       { get; set; }
}

// Embedded in Shipment — carrier status event received via webhook or polling.
public class ShipmentEvent
{
    public string            TrackingNumber { get; set; } = string.Empty;
    public string            CarrierCode    { get; set; } = string.Empty;
    public ShipmentStatus    Status         { get; set; }
    public string?           Location       { get; set; }
    public string?           Description    { get; set; }
    /// <summary>
    /// OccurredAt is the carrier's event time and has no default.
    /// </summary>
    public DateTime          OccurredAt     { get; set; }
    public ShipmentEventSource Source       { get; set; }
}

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
