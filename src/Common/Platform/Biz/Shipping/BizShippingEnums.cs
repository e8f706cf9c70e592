namespace TorroZo.Common.Platform.Biz.Shipping;

/// <summary>
/// Defines the type of estimated delivery information available for a shipping method
/// </summary>
public enum EstimatedDeliveryType
{
    /// <summary>
    /// The accurate levels share the 20s, numbered from date (20) to second (23). A higher value
    /// means a finer estimate.
    /// </summary>
    NoEstimate = 0,
    ReferenceOnly = 10,
    AccurateToDate = 20,
    AccurateToHour = 21,
    AccurateToMinute = 22,
    AccurateToSecond = 23

} // end EstimatedDeliveryType

/// <summary>
/// Defines the direction of shipment movement
/// </summary>
public enum ShipmentDirection
{
    /// <summary>
    /// Outbound shipment - from seller to buyer (sales order delivery)
    /// </summary>
    Out = 10,

    /// <summary>
    /// Inbound shipment - stock/stuff delivered to seller (purchase order receipt, supplier delivery, inter-warehouse transfer receipt)
    /// </summary>
    In = 20

} // end ShipmentDirection

/// <summary>
/// PartiallyDelivered is 11, next to Undelivered, so it comes before Shipped (20) in numeric order.
/// </summary>
public enum ShippingFulfillmentStatus
{
    Unknown = 0,
    Undelivered = 10,
    PartiallyDelivered = 11,
    Shipped = 20,
    Delivered = 30
}

/// <summary>
/// Per-order kinds are 0 and 1, per-item kinds are 10 and 11, and per-group is 20. For example, a
/// fixed amount of 5 per item across 3 items gives 15.
/// </summary>
public enum ShippingRateCalculationType
{
    FixedAmountPerOrder = 0,
    PercentagePerOrder = 1,
    FixedAmountPerItem = 10,
    PercentagePerItem = 11,
    FixedAmountPerShippingGroup = 20,
    CalculatedAfterOrderCreation = 30,
    Custom = 90
}

public enum ShippingRateCalculationRounding
{
    /// <summary>
    /// This sets how a computed rate is rounded. For example, 4.2 gives 5 with Ceiling, 4 with
    /// Rounding and 4 with Flooring.
    /// </summary>
    Ceiling = 0, Rounding = 10, Flooring = 20,
}
