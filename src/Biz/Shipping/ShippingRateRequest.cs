/*
 * Defines rate source, shipping rate source and rate-shopping surface enums with explicit values.
 */
namespace TorroZo.Biz.Shipping;

public enum RateSource
{
    Custom = 0,
    CarrierCalculated = 1
}

public enum ShippingRateSource
{
    Engine = 0,
    SimpleMode = 1,
    Carrier = 2
}

public enum RateShoppingSurface
{
    Checkout = 0,
    PackStation = 1
}
