namespace TorroZo.Common.Platform.Payments.SagePay;

/// <summary>
/// SagePay VSP API URL endpoints
/// </summary>
public static class SagePayUrls
{
    /// <summary>
    /// Production endpoint - for live transactions
    /// </summary>
    public const string ProductionEndpoint = "https://live.sagepay.com/gateway/service/vspform-register.vsp";
    
    /// <summary>
    /// Testing/Sandbox endpoint - for integration testing with test credit card numbers
    /// </summary>
    public const string TestingEndpoint = "https://test.sagepay.com/gateway/service/vspform-register.vsp";
}

/// <summary>
/// DoNotSendEitherEmail is 10 and SendVendorEmailOnly is 20, so neither value equals a position in
/// the list.
/// </summary>
public enum SagePayTransactionSendEmailType
{
    SendBothCustomerAndVendorEmail = 0,
    DoNotSendEitherEmail = 10,
    SendVendorEmailOnly = 20,
}

/// <summary>
/// SagePay Transaction Types (TxType parameter)
/// </summary>
public static class SagePayTxType
{
    // Standard payment transaction - full payment upfront
    public const string Payment = "PAYMENT";
    
    // Deferred payment transaction - authorize now, charge later
    public const string Deferred = "DEFERRED";
    
    // Authentication transaction - 3D Secure authentication only
    public const string Authenticate = "AUTHENTICATE";
}
