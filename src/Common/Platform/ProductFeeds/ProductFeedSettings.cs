namespace TorroZo.Common.Platform.ProductFeeds;

/// <summary>
/// Notification preferences of a merchant's product feed.
/// </summary>
public class NotificationSettings
{
}

/// <summary>
/// The credentials a product feed uses with its channel's API.
/// </summary>
public class ProductFeedAuthConfig
{
}

/// <summary>
/// One billable usage event of a product feed.
/// </summary>
public class ProductFeedUsageDetail
{
}

/// <summary>
/// A node of a channel's product taxonomy.
/// </summary>
public class ProductFeedPlatformCategory
{
}

/// <summary>
/// Metadata of a sync run.
/// </summary>
public class ProductSyncMetadata
{
}

/// <summary>
/// A non-fatal issue found during a sync run.
/// </summary>
public class ProductSyncWarning
{
}
