/*
 * Defines marketing value sets for email templates, campaigns, automations, approvals, lead
 * engagement and qualification, scoring categories, social posts, segment refresh, referrals and
 * tests, plus fixed tag strings. Every set starts at 0, so a field left unset holds the first
 * member, such as Draft or NotRequired.
 */
namespace TorroZo.Common.Platform.Biz.Marketing;

public enum EmailTemplateCategory
{
    Newsletter = 0,
    Promotional = 1,
    Transactional = 2,
    Welcome = 3,
    Abandoned = 4,
    PostPurchase = 5,
    ReEngagement = 6,
    Announcement = 7,
    Event = 8,
    Survey = 9,
    Other = 99
}

public enum EmailTemplateStatus
{
    Draft = 0,
    Active = 1,
    Archived = 2
}

public enum CampaignStatus
{
    Draft = 0,
    Active = 1,
    Paused = 2,
    Completed = 3,
    Archived = 4
}

public enum AutomationType
{
    Welcome = 0,
    Abandoned = 1,
    PostPurchase = 2,
    ReEngagement = 3,
    Birthday = 4,
    Custom = 99
}

public enum AutomationStatus
{
    Draft = 0,
    Active = 1,
    Paused = 2,
    Completed = 3,
    Archived = 4
}

public enum ApprovalStatus
{
    NotRequired = 0,
    Pending = 1,
    Approved = 2,
    Rejected = 3
}

public enum EngagementLevel
{
    Cold = 0,
    Warm = 1,
    Hot = 2
}

public enum LeadQualificationStatus
{
    Unqualified = 0,
    MarketingQualified = 1,
    SalesQualified = 2,
    Opportunity = 3,
    Customer = 4,
    /// <summary>
    /// Disqualified is 99, not 5, so a numeric greater-than check ranks it past Customer.
    /// </summary>
    Disqualified = 99
}

public enum ScoreCategory
{
    Demographic = 0,
    Behavioral = 1,
    Firmographic = 2,
    Engagement = 3
}

public enum SocialPlatform
{
    Facebook = 0,
    Twitter = 1,
    Instagram = 2,
    LinkedIn = 3,
    TikTok = 4
}

public enum PostStatus
{
    Draft = 0,
    PendingApproval = 1,
    Scheduled = 2,
    Published = 3,
    Failed = 4,
    Rejected = 5
}

public enum SegmentRefreshFrequency
{
    Manual = 0,
    Hourly = 1,
    Daily = 2,
    Weekly = 3
}

public enum ReferralStatus
{
    Pending = 0,
    Completed = 1,
    Rewarded = 2
}

public enum TestStatus
{
    Draft = 0,
    Running = 1,
    Paused = 2,
    Completed = 3
}

public static class PredefinedMarketingTags
{
    /// <summary>
    /// Tags are lower-case snake_case strings rather than enum members.
    /// </summary>
    public const string DoNotCall = "do_not_call";
    public const string DoNotEmail = "do_not_email";
    public const string DoNotSms = "do_not_sms";
    public const string DoNotPost = "do_not_post";
}
