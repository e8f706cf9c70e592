/*
 * Immutable carrier rate for one service; the incoterm, duties and taxes are optional, and the
 * source defaults to carrier-calculated.
 */
namespace TorroZo.Biz.Shipping;

public sealed record RateQuote(
    string CarrierCode,
    string ServiceCode,
    string ServiceName,
    decimal Amount,
    string Currency,
    string DeliveryEstimate,
    int EstimatedDeliveryDays,
    Incoterm? Incoterm = null,
    decimal? QuotedDuties = null,
    decimal? QuotedTaxes = null,
    RateSource Source = RateSource.CarrierCalculated);
