/*
 * One page of campaign summaries with the total count, page number and page size. CampaignSummary
 * keeps list-level fields and reduces a campaign's segment ids to a SegmentCount number; Campaigns
 * starts as an empty list, never null on a new instance.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignListResponse
{
    public List<CampaignSummary> Campaigns { get; set; } = new();
    public int TotalCount { get; set; }
    public int PageNumber { get; set; }
    public int PageSize { get; set; }
}

public class CampaignSummary
{
    public DbObjectId Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public CampaignChannelType ChannelType { get; set; }
    public CampaignExecutionStatus? ExecutionStatus { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public int SegmentCount { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
}
