/*
 * Worldpay settings as payment-solution config: an installation ID and a payment response
 * password.
 */
namespace TorroZo.Common.Platform.Payments.Worldpay;

public class WorldpayData : PaymentSolutionConfig
{
    public required string InstallationId { get; set; }
    public required string PaymentResponsePassword { get; set; }
}
