/*
 * Typed collection of Campaign entities with no members of its own.
 */
namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignCollection : BaseEntityCollection<Campaign>
{

}
