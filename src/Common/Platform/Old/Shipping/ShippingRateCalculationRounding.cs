/*
 * Same rounding modes and numbers as Biz.Shipping.ShippingRateCalculationRounding.
 */
namespace TorroZo.Common.Platform.Old.Shipping;

public enum ShippingRateCalculationRounding
{
    Ceiling = 0, Rounding = 10, Flooring = 20,
}
