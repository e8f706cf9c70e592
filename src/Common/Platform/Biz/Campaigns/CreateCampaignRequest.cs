/*
 * Input for creating a campaign; Name defaults to an empty string and ChannelType is non-nullable,
 * while every other field is nullable and may be left unset.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CreateCampaignRequest
{
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public CampaignChannelType ChannelType { get; set; }
    public List<DbObjectId>? SegmentIds { get; set; }
    public DateTime? ScheduledDate { get; set; }
    public List<string>? Tags { get; set; }
    public DbObjectId? TemplateId { get; set; }
    public string? MetricsJson { get; set; }
    public string? ABTestConfigJson { get; set; }
    public string? AutomationConfigJson { get; set; }
}
