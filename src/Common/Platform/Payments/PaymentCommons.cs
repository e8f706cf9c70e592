using System.Threading.Tasks;

namespace TorroZo.Common.Platform.Payments;

/// <summary>
/// Partial states are one above their full state, for example Charged at 20 and PartiallyCharged at
/// 21. Terminal failures start at 90.
/// </summary>
public enum PaymentStatus
{
    NotAvailable = 0,
    Pending = 1,
    Authorized = 10,
    Charged = 20,
    PartiallyCharged = 21,
    Refunded = 30,
    PartiallyRefunded = 31,
    Voided = 90,
    Denied = 91,
}

/// <summary>
/// Providers of a kind share a decade, for example the PayPal variants at 20 to 23.
/// ManualCardPayment is 999, apart from the rest.
/// </summary>
public enum PaymentSolutionType
{
    Unspecified = 0,
    TorroZoEasyPay = 1,    // Admin-initiated manual payments (card, bank transfer, check)
    Stripe = 10,
    PaypalWebApi = 20,
    PaypalExpressCheckout = 21,
    PaypalPaymentStandard = 22,
    PaypalPaymentPro = 23,
    Braintree = 25,
    GoCardless = 30,
    Worldpay = 40,
    SagePayForm = 50,
    GlobalPayments = 60,
    Invoice = 70,
    BankTransfer = 80,
    PayOnCollection = 90,
    PayByBankTransfer = 91,
    PayByCash = 92,
    ManualCardPayment = 999
}

/// <summary>
/// Interface for payment gateway implementations
/// </summary>
public interface IPaymentGateway
{
    /// <summary>
    /// Process a payment transaction
    /// </summary>
    /// <param name="request">Payment request details</param>
    /// <returns>Payment processing result</returns>
    Task<PaymentResult> ProcessPaymentAsync(PaymentRequest request);
    
    /// <summary>
    /// Refund a payment
    /// </summary>
    /// <param name="transactionId">Original transaction ID</param>
    /// <param name="amount">Amount to refund</param>
    /// <param name="reason">Refund reason</param>
    /// <returns>Refund processing result</returns>
    Task<PaymentResult> RefundPaymentAsync(string transactionId, decimal amount, string reason = null);
    
    /// <summary>
    /// Get payment status
    /// </summary>
    /// <param name="transactionId">Transaction ID to check</param>
    /// <returns>Current payment status</returns>
    Task<PaymentStatus> GetPaymentStatusAsync(string transactionId);
}
