/*
 * Stripe-specific payment method config, which adds no members to its base type.
 */
namespace TorroZo.Common.Platform.Payments.Stripe;

public class StripePaymentMethodConfigData:PaymentMethodConfigData
{
}
