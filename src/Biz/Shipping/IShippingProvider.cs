/*
 * Declares what a carrier integration exposes: capability properties, then async quoting, booking,
 * label printing, tracking, returns, cancellation and manifesting. Every method takes a required
 * cancellation token, with no default.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace TorroZo.Biz.Shipping;

/// <summary>
/// Common interface that every shipping carrier must implement.
/// </summary>
public interface IShippingProvider
{
    string CarrierCode { get; }
    bool SupportsWebhooks { get; }
    IReadOnlyList<string> SupportedCountries { get; }

    Task<RateQuote[]> QuoteRatesAsync(ShipmentQuoteRequest request, CancellationToken ct);
    Task<BookingResult> BookShipmentAsync(BookingRequest request, CancellationToken ct);
    Task<LabelContent> PrintLabelAsync(string carrierLabelId, LabelFormat format, CancellationToken ct);
    Task<TrackingEvent[]> TrackAsync(string trackingNumber, CancellationToken ct);
    Task<BookingResult> CreateReturnAsync(ReturnBookingRequest request, CancellationToken ct);
    Task<bool> CancelShipmentAsync(string carrierShipmentId, CancellationToken ct);
    /// <summary>
    /// Takes a sequence of carrier shipment ids, so several shipments can be manifested in a single
    /// call.
    /// </summary>
    Task<ManifestResult> ManifestAsync(IEnumerable<string> carrierShipmentIds, CancellationToken ct);
}
