/*
 * Defines the promotion entity in biz_promotions: a code-based discount owned by one merchant,
 * with discount type and value, minimum amount, optional cap, a date window, usage limits, product
 * and category include and exclude lists, and combination and eligibility flags. Several fields
 * get defaults when an instance is built.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

[DbCollection("biz_promotions", DbNamingConvention.NoTableNamePrefix)]
public class Promotion : BaseEntity
{
    public string Code { get; set; } = string.Empty;
    public string Title { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public DbObjectId OwnerMerchantId { get; set; }
    public PromotionDiscountType DiscountType { get; set; }
    public decimal DiscountValue { get; set; }
    public decimal MinimumAmount { get; set; }
    public decimal? MaxDiscountAmount { get; set; }
    /// <summary>
    /// StartDate, CreatedAt and UpdatedAt take DateTime.UtcNow at construction, while EndDate has
    /// no initialiser and stays DateTime.MinValue unless set.
    /// </summary>
    public DateTime StartDate { get; set; } = DateTime.UtcNow;
    public DateTime EndDate { get; set; }
    public bool IsActive { get; set; } = true;
    /// <summary>
    /// MaxUses and MaxUsesPerCustomer are nullable; CurrentUses is a plain counter and nothing here
    /// compares it with MaxUses.
    /// </summary>
    public int? MaxUses { get; set; }
    public int CurrentUses { get; set; }
    public int? MaxUsesPerCustomer { get; set; }
    /// <summary>
    /// The four id lists start empty rather than null.
    /// </summary>
    public List<DbObjectId> ApplicableProductIds { get; set; } = new();
    public List<DbObjectId> ApplicableCategoryIds { get; set; } = new();
    public List<DbObjectId> ExcludedProductIds { get; set; } = new();
    public List<DbObjectId> ExcludedCategoryIds { get; set; } = new();
    public string? ImageUrl { get; set; }
    public string? Terms { get; set; }
    public bool CanCombineWithOtherPromotions { get; set; }
    public bool RequiresAuthentication { get; set; }
    public bool FirstTimeCustomersOnly { get; set; }
    public int Priority { get; set; }
    public string Category { get; set; } = "sitewide";
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DbObjectId? CreatedBy { get; set; }
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
    public DbObjectId? UpdatedBy { get; set; }
    public string? MetadataJson { get; set; }
}
