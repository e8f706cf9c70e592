/*
 * Sage Pay form-integration settings: protocol version, vendor name, and separate live and testing
 * form passwords, all required at creation.
 */
namespace TorroZo.Common.Platform.Payments.SagePay;

public class SagePayConfigData : PaymentSolutionConfig
{
    public required string VPSProtocol { get; set; }
    public required string Vendor { get; set; }
    public required string FormIntegrationPassword { get; set; }
    public required string TestingFormIntegrationPassword { get; set; }
}
