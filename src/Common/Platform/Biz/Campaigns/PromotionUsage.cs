/*
 * Records one applied promotion in biz_promotion_usages: promotion id and code, customer,
 * merchant, optional order, discount amount, order total and a UsedAt time that defaults to
 * construction time.
 */
using System;

namespace TorroZo.Common.Platform.Biz.Campaigns;

[DbCollection("biz_promotion_usages", DbNamingConvention.NoTableNamePrefix)]
public class PromotionUsage : BaseEntity
{
    public DbObjectId PromotionId { get; set; }
    public DbObjectId CustomerId { get; set; }
    public DbObjectId? OrderId { get; set; }
    public DbObjectId MerchantId { get; set; }
    public string PromotionCode { get; set; } = string.Empty;
    public decimal DiscountAmount { get; set; }
    public decimal OrderTotal { get; set; }
    public DateTime UsedAt { get; set; } = DateTime.UtcNow;
}
