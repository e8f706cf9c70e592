namespace TorroZo.Biz.Shipping;

/// <summary>Rate quote request for one parcel set.</summary>
public sealed record ShipmentQuoteRequest(
    string TenantId,
    string OriginCountry,
    string DestinationCountry,
    string DestinationRegion,
    string DestinationPostalCode,
    IReadOnlyList<ParcelSpec> Parcels,
    string Currency,
    Incoterm? Incoterm = null,
    string? OriginPostalCode = null);
