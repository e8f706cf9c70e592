/*
 * Caches carrier rate offers under a composite key, recording when they were stored and, by
 * default, an expiry five minutes after creation.
 */
namespace TorroZo.Biz.Shipping;

[DbCollection("shipping_rate_snapshots")]
public class ShippingRateCacheEntry : BaseEntity
{
    // Composite: TenantId|Origin|Dest|Region|Postal|Weight|Unit
    public string               CacheKey { get; set; } = string.Empty;

    public List<RateQuote> Offers   { get; set; } = new();
    public DateTime             CachedAt { get; set; } = DateTime.UtcNow;
    public DateTime             ExpiresAt { get; set; } = DateTime.UtcNow.AddMinutes(5);
}
