/*
 * Tracks delivery and engagement for one campaign email: send, read and failure state, retry and
 * open counts, and optional per-link click and web-view counters under OpenStats. TrackingHash and
 * both OpenStats lists are required, so object initializers must set them. Non-nullable timestamps
 * stay at DateTime.MinValue until assigned.
 */
namespace TorroZo.Common.Platform.Messaging;

public class CampaignEmailStats
{
    public DateTime SentOnUtc { get; set; }
    public bool IsRead { get; set; }
    public bool IsFailed { get; set; }
    public bool ViewedInBrowser { get; set; }
    public DateTime ReadOnUtc { get; set; }
    public required string TrackingHash { get; set; }
    public int RetryCount { get; set; }
    public int OpenCount { get; set; }
    public DateTime LastOpenedOnUtc { get; set; }
    public CampaignEmailOpenStats? OpenStats { get; set; }
}

public class CampaignEmailOpenStats
{
    public required List<CampaignEmailOpenLinkStats> Links { get; set; }
    public required List<CampaignEmailOpenWebViewStats> WebViews { get; set; }
}

public class CampaignEmailOpenLinkStats
{
    public required string Link { get; set; }
    public int ClickCount { get; set; }
    public DateTime LastClickedOnUtc { get; set; }
}

public class CampaignEmailOpenWebViewStats
{
    public int OpenCount { get; set; }
    public DateTime LastOpenedOnUtc { get; set; }
}
