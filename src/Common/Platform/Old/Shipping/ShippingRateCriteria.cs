namespace TorroZo.Common.Platform.Old.Shipping;

/// <summary>
/// The criteria of a legacy shipping rate, stored as JSON.
/// </summary>
public class ShippingRateCriteria
{
}
