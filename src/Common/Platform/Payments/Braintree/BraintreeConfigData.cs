/*
 * Braintree credentials stored as a payment-solution config, with separate live and test sets of
 * merchant ID, public key and private key.
 */
namespace TorroZo.Common.Platform.Payments.Braintree;

public class BraintreeConfigData : PaymentSolutionConfig
{
    public required string MerchantId { get; set; }
    public required string PublicKey { get; set; }
    public required string PrivateKey { get; set; }
    /// <summary>
    /// The test credentials are required alongside the live ones, so both sets must be set when the
    /// object is created.
    /// </summary>
    public required string TestMerchantId { get; set; }
    public required string TestPublicKey { get; set; }
    public required string TestPrivateKey { get; set; }
}
