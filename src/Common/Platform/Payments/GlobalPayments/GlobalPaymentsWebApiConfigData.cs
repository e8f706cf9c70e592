/*
 * Global Payments web API settings as a payment-solution config, requiring merchant ID, account ID
 * and shared secret.
 */
namespace TorroZo.Common.Platform.Payments.GlobalPayments;

public class GlobalPaymentsWebApiConfigData : PaymentSolutionConfig
{
    public required string MerchantId { get; set; }
    public required string AccountId { get; set; }
    public required string Secret { get; set; }
}
