namespace TorroZo.Common.Platform.Biz.Customers.Dtos;

public class CustomerBusinessInfo
{
    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    public string Type { get; set; } = String.Empty;

    /// <summary>
    /// VAT / Tax ID
    /// </summary>
    public string? TaxNumber { get; set; }

    /// <summary>
    /// Defaults to false and is not kept in step with TaxNumber.
    /// </summary>
    public bool TaxNumberVerified { get; set; }

    /// <summary>
    /// Reverse-charge eligible
    /// </summary>
    public bool EuTaxReverseChargeAllowed { get; set; }
}
