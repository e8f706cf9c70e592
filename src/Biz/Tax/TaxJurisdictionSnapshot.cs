namespace TorroZo.Biz.Tax;

// Describes the buyer's tax jurisdiction at quote time.
public class TaxJurisdictionSnapshot
{
    // ISO 3166-1 alpha-2. India=IN, UK=GB (not UK), US=US.
    public string  CountryCode { get; set; } = string.Empty;

    // ISO 3166-2 subdivision e.g. IN-RJ, GB-ENG, US-CA.
    public string? RegionCode  { get; set; }

    // Delivery postal code. Required for US and India ZIP-level matching.
    public string? PostalCode  { get; set; }
}
