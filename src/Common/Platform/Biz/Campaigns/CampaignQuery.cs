/*
 * Filter criteria for campaigns, mostly nullable From and To ranges over budgeted cost, start and
 * end dates, expected response rate and expected revenue, plus optional currency, type and creator
 * ids.
 */
using System;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignQuery : BaseQuery
{
    public decimal? BudgetedCostFrom { get; set; }

    public decimal? BudgetedCostTo { get; set; }

    public DbObjectId? CampaignCurrencyId { get; set; }
    public DbObjectId? CampaignTypeId { get; set; }
    /// <summary>
    /// The one non-nullable field, so every query carries a merchant id, the type's default value
    /// if never set.
    /// </summary>
    public DbObjectId MerchantId { get; set; }
    public DbObjectId? CreatedByContactId { get; set; }

    public DateTime? StartedOnUtcFrom { get; set; }

    public DateTime? StartedOnUtcTo { get; set; }

    public DateTime? EndedOnUtcFrom { get; set; }

    public DateTime? EndedOnUtcTo { get; set; }

    public decimal? ExpectedResponseRateFrom { get; set; }

    public decimal? ExpectedResponseRateTo { get; set; }

    public decimal? ExpectedRevenueFrom { get; set; }

    public decimal? ExpectedRevenueTo { get; set; }
}
