/*
 * Defines three shipping enums, for carrier account mode, handling-fee event type and carrier
 * adjustment reason, with explicit integers so reordering members never changes their values.
 */
namespace TorroZo.Biz.Shipping;

public enum CarrierAccountMode
{
    Platform = 0,
    Byo = 1
}

public enum HandlingFeeEventType
{
    LabelVoidProcessing = 0,
    PostShipAdjustmentAdmin = 1,
    AddressCorrectionHandling = 2,
    DutyDisbursementHandling = 3,
    RefundChargebackProcessing = 4
}

public enum CarrierAdjustmentReason
{
    WeightDimMismatch = 0,
    ZoneCorrection = 1,
    AddressCorrection = 2,
    ResidentialSurcharge = 3,
    FuelSurcharge = 4,
    DemandSurcharge = 5,
    Other = 6
}
