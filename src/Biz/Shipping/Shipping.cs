/*
 * Defines enums for shipping method types, incoterms, shipment and return statuses, shipment event
 * sources, return reasons and label formats, each member with an explicit integer value.
 */
using System;
using TorroZo;

namespace TorroZo.Biz.Shipping;
public enum ShippingMethodType
{
    Flat = 0,
    WeightTiered = 1,
    DestinationBased = 2,
    CarrierCalculated = 3,
    FreeThreshold = 4
}

public enum Incoterm
{
    Ddp = 0,   // Seller pays duty/taxes; buyer pays only shipping
    Dap = 1    // Buyer pays duty/taxes on arrival
}


public enum ShipmentStatus
{
    Pending = 0,
    Picked = 1,
    Packed = 2,
    LabelCreated = 3,
    Shipped = 4,
    Delivered = 5,
    Cancelled = 6,
    Exception = 7
}

public enum ShipmentEventSource
{
    Webhook = 0,
    Polling = 1,
    Manual = 2
}

public enum ReturnStatus
{
    Requested = 0,
    /// <summary>
    /// This LabelCreated is 1, while ShipmentStatus.LabelCreated is 3, so compare these enums by
    /// type, never by raw integer.
    /// </summary>
    LabelCreated = 1,
    InTransit = 2,
    Received = 3,
    Refunded = 4,
    Rejected = 5
}

public enum ReturnReason
{
    Defective = 0,
    WrongItem = 1,
    NotAsDescribed = 2,
    ChangedMind = 3,
    DamagedInTransit = 4,
    Other = 5
}

public enum LabelFormat
{
    Pdf = 0,
    Zpl = 1,
    Png = 2
}
