using TorroZo.Common.Platform.Directory;
using System;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Tag payload for Contact.Tags; LinkedCampaignId stays null when no campaign is linked.
/// </summary>
public class ContactTagData : TagData
{
    public DateTime CreatedOnUtc { get; set; }

    // Link this tag back to a campaign
    public DbObjectId? LinkedCampaignId { get; set; }
}
