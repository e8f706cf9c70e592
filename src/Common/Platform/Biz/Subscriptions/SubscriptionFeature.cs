namespace TorroZo.Common.Platform.Biz.Subscriptions;

/// <summary>
/// A feature or limit of a subscription plan.
/// </summary>
public class SubscriptionFeature
{
}
