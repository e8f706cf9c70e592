/*
 * PayPal web API settings: the required client ID and secret for a payment solution.
 */
namespace TorroZo.Common.Platform.Payments.Paypal;

public class PaypalWebApiConfigData : PaymentSolutionConfig
{
    public required string ClientId { get; set; }
    public required string Secret { get; set; }
}
