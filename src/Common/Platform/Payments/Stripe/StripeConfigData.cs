/*
 * Stripe keys stored as payment-solution config: live and test pairs of publishable and secret
 * keys, all required.
 */
namespace TorroZo.Common.Platform.Payments.Stripe;

public class StripeConfigData : PaymentSolutionConfig
{
    public required string PublishableKey { get; set; }
    public required string SecretKey { get; set; }
    public required string TestPublishableKey { get; set; }
    public required string TestSecretKey { get; set; }
}
