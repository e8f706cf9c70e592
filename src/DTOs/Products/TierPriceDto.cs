namespace TorroZo.DTOs.Products;

// Platform-standard tier price DTO.
// Id and CustomerGroupId default to String.Empty, not null — safe to reference without null guard.
public class TierPriceDto
{
    /// <summary>
    /// Id and CustomerGroupId are never null after construction, but they can still be empty.
    /// </summary>
    public string  Id                  { get; set; } = string.Empty;
    public string  CustomerGroupId     { get; set; } = string.Empty;
    /// <summary>
    /// QuantityBreak and MinimumOrderQuantity start at 1, so a tier that omits them applies from a
    /// single unit.
    /// </summary>
    public int     QuantityBreak       { get; set; } = 1;
    public decimal Price               { get; set; }
    /// <summary>
    /// Currency defaults to "USD" whenever the caller leaves it out, whatever the tenant currency
    /// is.
    /// </summary>
    public string  Currency            { get; set; } = "USD";
    public int     MinimumOrderQuantity { get; set; } = 1;
    /// <summary>
    /// CaseSize defaults to 0, unlike the quantity fields that default to 1.
    /// </summary>
    public int     CaseSize            { get; set; }
}
