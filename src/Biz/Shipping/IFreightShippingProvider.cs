/*
 * Freight carrier contract, identified by a carrier code, that returns an array of rate quotes per
 * request.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TorroZo.Biz.Shipping;

public interface IFreightShippingProvider
{
    string CarrierCode { get; }

    Task<RateQuote[]> QuoteFreightRatesAsync(ShipmentQuoteRequest request, CancellationToken ct);
}
