/*
 * Category payload type used by Campaign.Category, adding no members to CategoryData.
 */
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class CampaignCategoryData : CategoryData
{
}
