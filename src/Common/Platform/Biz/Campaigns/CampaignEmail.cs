/*
 * Entity in biz_campaign_emails linking a campaign to a message template, with sent and read
 * counters and an optional UTM tag string.
 */
using TorroZo;
using TorroZo.Common.Platform.Accounts;

namespace TorroZo.Common.Platform.Biz.Campaigns;

[DbCollection("biz_campaign_emails", DbNamingConvention.NoTableNamePrefix)]
public class CampaignEmail : BaseEntity
{
    public string? Name { get; set; }
    public DbObjectId CampaignId { get; set; }
    public DbObjectId MessageTemplateId { get; set; }
    public int TotalReadCount { get; set; }
    public int TotalSentCount { get; set; }
    public string? UtmTag { get; set; }
}
