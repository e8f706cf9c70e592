namespace TorroZo.Biz.Shipping;

// Shipping provenance snapshot — stored on the Order document alongside tax.
// Mirrors AppliedTax pattern. Answers "which carrier method was applied, who set the rate,
// and did a free-shipping threshold kick in?"
public class AppliedShipping
{
    public string? ShippingMethodId { get; set; }

    // Denormalised — survives if the ShippingMethod config is later changed or deleted.
    public string  MethodType       { get; set; } = string.Empty;
    public string  MethodName       { get; set; } = string.Empty;

    /// <summary>
    /// ResolvedRate is kept even when IsFreeShipping is true, so the rate waived can still be read.
    /// </summary>
    public decimal ResolvedRate     { get; set; }
    public bool    IsFreeShipping   { get; set; }
    /// <summary>
    /// FreeThresholdApplied records why shipping was free; IsFreeShipping on its own does not.
    /// </summary>
    public bool    FreeThresholdApplied { get; set; }

    // Populated when MethodType = Custom. Null for all other types.
    public string? ZoneId           { get; set; }
    /// <summary>
    /// RateSource records who set the rate for this order.
    /// </summary>
    public ShippingRateSource RateSource { get; set; }

    // Stored for audit — if the method config's IsTaxable flag changes later,
    // the historical order still records what the shipping line was at time of quote.
    public bool    IsTaxable        { get; set; }

    // lb/kg/g — unit used at calculation time, useful for weight-based disputes.
    public string? WeightUnit       { get; set; }
}
