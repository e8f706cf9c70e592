/*
 * Describes one tenant's shipping method, stored in the shipping_methods collection, with its
 * zones, weight-based rate tiers, flat rate, currency, tax class and optional carrier
 * configuration link.
 */
using TorroZo.Biz.Tax;

namespace TorroZo.Biz.Shipping;

[DbCollection("shipping_methods")]
public class ShippingMethod : BaseEntity
{
    public string TenantId { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public bool IsActive { get; set; } = true;
    public ShippingMethodType Type { get; set; }
    public bool IsDefault { get; set; }

    /// <summary>
    /// Zones are kept as id references, and both lists start empty so a new instance never holds
    /// null lists.
    /// </summary>
    public List<DbObjectId> ZoneIds { get; set; } = new();
    public List<WeightTier> WeightTiers { get; set; } = new();
    public decimal FreeOverSubtotal { get; set; }
    public string? EstimatedDelivery { get; set; }
    public string Currency { get; set; } = "USD";
    public decimal FlatRate { get; set; }
    public TaxClass ShippingTaxClass { get; set; }
    public DbObjectId? CarrierConfigId { get; set; }
}

public class WeightTier
{
    public decimal MinWeight { get; set; }
    public decimal MaxWeight { get; set; }
    public decimal Rate { get; set; }
    /// <summary>
    /// Each tier names its own weight unit, which defaults to pounds.
    /// </summary>
    public string Unit { get; set; } = "lb";
    public string? EstimatedDelivery { get; set; }
}
