/*
 * Groups a contact's acquisition source, sign-in statistics and linked social providers; Contact
 * holds one of these in its nullable Associations property.
 */
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Accounts;
public class ContactAssociation
{
    public DbObjectId? AcquiredBySalesChannelId { get; set; }
    public string? AcquiredBySalesChannelName { get; set; }
    public DbObjectId? AcquiredByCampaignId { get; set; }
    public string? AcquiredByCampaignName { get; set; }
    public DateTime? LastLoginUtc { get; set; }
    /// <summary>
    /// A plain int that starts at 0 on a new instance; nothing in this class increments it.
    /// </summary>
    public int LoginCount { get; set; }
    public bool HasPasswordCredentials { get; set; }
    public bool HasMfaEnabled { get; set; }
    public List<string>? LinkedSocialProviders { get; set; }
}
