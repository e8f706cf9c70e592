/*
 * Mutable input for booking one shipment: tenant, shipment and service identifiers, the origin, a
 * nested destination address, the parcels, the incoterm and the label format.
 */
namespace TorroZo.Biz.Shipping;

public sealed class BookingRequest
{
    public string TenantId { get; set; } = string.Empty;
    public string ShipmentId { get; set; } = string.Empty;
    public string ServiceCode { get; set; } = string.Empty;
    public string OriginCountry { get; set; } = string.Empty;
    public string? OriginPostalCode { get; set; }

    public ShipmentAddress Destination { get; set; } = new();

    /// <summary>
    /// Defaults to an empty array, so an unset list reads as zero parcels rather than null.
    /// </summary>
    public IReadOnlyList<ParcelSpec> Parcels { get; set; } = Array.Empty<ParcelSpec>();

    /// <summary>
    /// Defaults to DAP when the caller does not set it.
    /// </summary>
    public Incoterm Incoterm { get; set; } = Incoterm.Dap;

    /// <summary>
    /// Has no initializer, so an unset format is the enum's zero value.
    /// </summary>
    public LabelFormat LabelFormat { get; set; }

    /// <summary>
    /// Operator-supplied reference for the carrier portal / waybill (e.g. order number).
    /// </summary>
    public string? Reference { get; set; }
}

public sealed class ShipmentAddress
{
    public string Name { get; set; } = string.Empty;
    public string? Company { get; set; }
    public string Line1 { get; set; } = string.Empty;
    public string? Line2 { get; set; }
    public string City { get; set; } = string.Empty;
    public string? Region { get; set; }
    public string PostalCode { get; set; } = string.Empty;
    public string CountryCode { get; set; } = string.Empty;
    public string? Phone { get; set; }
    public string? Email { get; set; }
}
