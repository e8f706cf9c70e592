/*
 * Typed collection of CampaignEmail entities with no members of its own.
 */
namespace TorroZo.Common.Platform.Biz.Campaigns;

public class EmailCampaignCollection : BaseEntityCollection<CampaignEmail>
{
}
