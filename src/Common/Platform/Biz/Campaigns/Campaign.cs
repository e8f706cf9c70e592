/*
 * Defines the campaign entity stored in biz_campaigns, owned by one merchant through
 * OwnerMerchantId. Its category, creating contact and currency are marked as denormalized from
 * biz_campaign_types, core_contacts and core_currencies by Id. Decimal fields cover response rate,
 * budget, cost and expected revenue, and int fields count opportunities, targets, leads and
 * conversions. The channel, execution status, segments, schedule, tags, template and three JSON
 * strings serve email and SMS campaigns, and the create, update, detail and list types mirror
 * those fields.
 */
using TorroZo;
using TorroZo.Common.Platform.Accounts;
using TorroZo.Common.Platform.Directory;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

[DbCollection("biz_campaigns", DbNamingConvention.NoTableNamePrefix)]
public class Campaign : BaseEntity
{
    /// <summary>
    /// Unlike the optional started and ended times, these are non-nullable and hold
    /// DateTime.MinValue if never set.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }

    // Multi-tenant ownership
    public DbObjectId OwnerMerchantId { get; set; }

    [DenormalizedField(
        "biz_campaign_types",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public Category<CampaignCategoryData> Category { get; set; }

    [DenormalizedField(
        "core_contacts",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public UserContact CreatedByContact { get; set; }

    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public DateTime? StartedOnUtc { get; set; }

    public DateTime? EndedOnUtc { get; set; }

    /// <summary>
    /// Nullable decimals, so an unset estimate or cost stays null rather than 0.
    /// </summary>
    public decimal? ExpectedResponseRate { get; set; }

    public decimal? BudgetedCost { get; set; }

    public decimal? ActualCost { get; set; }

    public decimal? ExpectedRevenue { get; set; }

    [DenormalizedField(
        "core_currencies",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public Currency CampaignCurrency { get; set; }

    /// <summary>
    /// Counters are plain ints starting at 0; nothing in this class keeps them in step, for example
    /// WonOpportunitiesCount against OpportunitiesCount.
    /// </summary>
    public int OpportunitiesCount { get; set; }

    public int WonOpportunitiesCount { get; set; }

    public int TargetsCount { get; set; }

    public int LeadsCount { get; set; }

    public int ConvertedLeadsCount { get; set; }

    public int ConvertedCustomersCount { get; set; }

    // Extended campaign fields for email/SMS campaign management
    public CampaignChannelType? ChannelType { get; set; }
    public CampaignExecutionStatus? ExecutionStatus { get; set; }
    public List<DbObjectId>? SegmentIds { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public List<string>? Tags { get; set; }
    public DbObjectId? TemplateId { get; set; }
    /// <summary>
    /// Metrics, A/B test and automation settings are held as raw JSON strings, so this class does
    /// no parsing or validation of them.
    /// </summary>
    public string? MetricsJson { get; set; }
    public string? ABTestConfigJson { get; set; }
    public string? AutomationConfigJson { get; set; }
}
