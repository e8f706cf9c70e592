/*
 * Groups a flat tax rate, a flat shipping fee and whether shipping is taxed.
 */
namespace TorroZo.Biz.Tax;

public class SimpleModeConfig
{
    public decimal FlatTaxRate      { get; set; }
    public decimal FlatShippingFee  { get; set; }
    public bool    ShippingTaxable  { get; set; }
}
