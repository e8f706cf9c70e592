/*
 * Filter criteria for searching merchants, with nullable fields so any criterion can be left
 * unset, and paired From and To fields for created and updated date ranges.
 */
using System;

namespace TorroZo.Common.Platform.Accounts;
public class MerchantQuery : BaseQuery
{
    public string? Name { get; set; }

    public string? CompanyName { get; set; }

    public string? Email { get; set; }

    public MerchantType? MerchantType { get; set; }

    public BusinessType? BusinessType { get; set; }

    public string? Industry { get; set; }

    public MerchantTier? Tier { get; set; }

    public string? SubscriptionPlan { get; set; }

    public EntityStatus? Status { get; set; }

    /// <summary>
    /// From and To are separate nullable values, so either bound can be set alone.
    /// </summary>
    public DateTime? CreatedOnUtcFrom { get; set; }

    public DateTime? CreatedOnUtcTo { get; set; }

    public DateTime? UpdatedOnUtcFrom { get; set; }

    public DateTime? UpdatedOnUtcTo { get; set; }

    /// <summary>
    /// Catch-all search across Name, CompanyName, Email fields
    /// </summary>
    public string? Search { get; set; }
}
