namespace TorroZo.Biz.Shipping;

// Canonical Biz-surface rate request.
public sealed record CarrierRateRequest(
    string  CarrierCode,
    string  OriginCountry,
    string  DestinationCountry,
    string? DestinationRegion,
    string? DestinationPostalCode,
    decimal TotalWeight,
    string  WeightUnit);

// Caller-facing result for a live carrier quote.
// Biz layer maps Payloads.RateQuote into this before returning.
public sealed record CarrierRateQuote(
    decimal Rate,
    string  Currency,
    string  Source = "CarrierCalculated");
