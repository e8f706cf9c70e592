/*
 * Response shape for one campaign, mirroring Campaign's channel, execution status, segment,
 * schedule, tag, template and JSON fields plus its created and updated times. ChannelType is
 * non-nullable here while Campaign's is nullable, so this type always carries some enum value.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignDetailResponse
{
    public DbObjectId Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public CampaignChannelType ChannelType { get; set; }
    public CampaignExecutionStatus? ExecutionStatus { get; set; }
    public List<DbObjectId>? SegmentIds { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public List<string>? Tags { get; set; }
    public DbObjectId? TemplateId { get; set; }
    public string? MetricsJson { get; set; }
    public string? ABTestConfigJson { get; set; }
    public string? AutomationConfigJson { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
}
