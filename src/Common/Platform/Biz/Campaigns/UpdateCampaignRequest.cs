/*
 * Input for changing a campaign; every field is nullable, including Name and ChannelType, which
 * CreateCampaignRequest makes non-nullable, so a caller can leave any field unset.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class UpdateCampaignRequest
{
    public string? Name { get; set; }
    public string? Description { get; set; }
    public CampaignChannelType? ChannelType { get; set; }
    public List<DbObjectId>? SegmentIds { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public List<string>? Tags { get; set; }
    public DbObjectId? TemplateId { get; set; }
    public string? MetricsJson { get; set; }
    public string? ABTestConfigJson { get; set; }
    public string? AutomationConfigJson { get; set; }
}
