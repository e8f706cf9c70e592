namespace TorroZo.Biz.Shipping;

public class ShippingRateSnapshot
{
    public string  MethodName       { get; set; } = string.Empty;
    public string? CarrierCode      { get; set; }
    public string? ServiceCode      { get; set; }
    /// <summary>
    /// Amount and Currency together make up the quoted shipping price.
    /// </summary>
    public decimal Amount           { get; set; }
    public string  Currency         { get; set; } = string.Empty;
    public RateSource Source        { get; set; }

    // CIP is the current recommended term (2020) and should be stored going forward.
    public Incoterm? Incoterm       { get; set; }

    // Amounts quoted at checkout for the DDP step. The actual disbursement
    // financial settlements are computed in Wellspring at order fulfillment; these
    // are the estimates shown to the operator at label purchase time.
    public decimal? QuotedDuties    { get; set; }
    /// <summary>
    /// QuotedDuties and QuotedTaxes stay null when no DDP estimate was made.
    /// </summary>
    public decimal? QuotedTaxes     { get; set; }

    /// <summary>
    /// QuotedAt defaults to construction time, so a snapshot built later shows the later time.
    /// </summary>
    public DateTime  QuotedAt       { get; set; } = DateTime.UtcNow;
}
