namespace TorroZo.Biz.Tax;

[DbCollection("tax_profiles")]
public class TaxProfile : BaseEntity
{
    public string                 TenantId              { get; set; } = string.Empty;
    /// <summary>
    /// ComputationMode defaults to the enum's zero member when it is not set.
    /// </summary>
    public TaxComputationMode     ComputationMode       { get; set; }

    // Simple mode reads these directly.
    public decimal                SimpleTaxRate         { get; set; }
    /// <summary>
    /// SimpleShippingFee starts at 10 with no currency of its own, so it is read in
    /// DefaultCurrency, "USD" unless set.
    /// </summary>
    public decimal                SimpleShippingFee     { get; set; } = 10m;
    /// <summary>
    /// ShippingTaxable defaults to false, so shipping stays untaxed until it is turned on.
    /// </summary>
    public bool                   ShippingTaxable       { get; set; }

    public TaxPricingMode         PricingMode           { get; set; }
    public TaxClass               DefaultTaxClass       { get; set; }
    public bool                   ExemptCustomersAllowed { get; set; }

    public TaxRoundingMode        RoundingMode          { get; set; }

    // Cross-border jurisdictions where this tenant is obligated to charge tax.
    public List<TaxRegistration>  TaxRegistrations      { get; set; } = new();

    public string                 DefaultCurrency       { get; set; } = "USD";
    /// <summary>
    /// CreatedAt and UpdatedAt are set when the object is built, so a loaded document keeps its
    /// stored values only if the mapper overwrites them.
    /// </summary>
    public DateTime               CreatedAt             { get; set; } = DateTime.UtcNow;
    public DateTime               UpdatedAt             { get; set; } = DateTime.UtcNow;
}

// Tax registration — tenant is obligated to calculate and collect tax in this jurisdiction.
public class TaxRegistration
{
    // ISO 3166-1 alpha-2. e.g. IN, US, GB.
    public string                 JurisdictionCountry { get; set; } = string.Empty;

    // ISO 3166-2 subdivision. e.g. IN-RJ, US-CA. Null = national-level registration.
    public string?                JurisdictionRegion  { get; set; }

    // GSTIN (India), EIN (US), VAT number (UK/EU), etc.
    public string                 TaxId               { get; set; } = string.Empty;

    /// <summary>
    /// RegistrationDate defaults to the time of construction, not to the real registration date.
    /// </summary>
    public DateTime               RegistrationDate    { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// New registrations file quarterly unless told otherwise.
    /// </summary>
    public TaxFilingFrequency     FilingFrequency     { get; set; } = TaxFilingFrequency.Quarterly;
}
