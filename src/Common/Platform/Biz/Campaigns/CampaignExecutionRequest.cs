/*
 * Request body carrying a single CampaignExecutionStatus value for a campaign.
 */
namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignExecutionRequest
{
    public CampaignExecutionStatus Status { get; set; }
}
