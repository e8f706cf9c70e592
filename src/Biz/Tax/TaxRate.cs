namespace TorroZo.Biz.Tax;

[DbCollection("tax_rates")]
public class TaxRate : BaseEntity
{
    public string              TenantId           { get; set; } = string.Empty;

    // ISO 3166-1 alpha-2. Reserved for country-level matching (VAT/GST regimes).
    public string              CountryCode        { get; set; } = string.Empty;

    // ISO 3166-2 subdivision. Null = country-level rate (DataDriven mode fallback).
    public string?             RegionCode         { get; set; }

    // Indian GST exact match, or US ZIP prefix match e.g. "951" matches 95100–95199.
    // Null = no postal code filter.
    public string?             PostalCodePattern  { get; set; }

    public TaxClass            TaxClass           { get; set; }
    /// <summary>
    /// Rate should equal the sum of RateComponents when components are present; the two are stored
    /// apart, so both must change together.
    /// </summary>
    public decimal             Rate               { get; set; }

    // CGST + SGST + IGST (India), STATE + COUNTY + CITY + DISTRICT (US).
    // Total Rate = sum of all components. Empty for VAT/GST single-component regimes.
    public List<TaxRateComponent> RateComponents  { get; set; } = new();

    /// <summary>
    /// EffectiveFrom defaults to construction time, so a new rate takes effect at once unless a
    /// date is given.
    /// </summary>
    public DateTime            EffectiveFrom      { get; set; } = DateTime.UtcNow;

    // Null = currently active / open-ended.
    public DateTime?           EffectiveTo        { get; set; }

    /// <summary>
    /// IsActive and the EffectiveFrom/EffectiveTo window are separate settings; a rate can be
    /// inside its window and still be inactive.
    /// </summary>
    public bool                IsActive           { get; set; } = true;
}

public class TaxRateComponent
{
    // "CGST", "SGST", "IGST", "STATE", "COUNTY", "CITY", "DISTRICT".
    public string  Name { get; set; } = string.Empty;
    /// <summary>
    /// Component rates use the same scale as the parent Rate.
    /// </summary>
    public decimal Rate { get; set; }
}
