/*
 * Records a payment transaction in payments_transactions and defines the result shape used when a
 * provider payment is started. A transaction keeps its amount, currency, rate to OeSterling and
 * UTC timestamps. It links the owning merchant and customer, the payment solution, and an optional
 * method and sales order. Payer and payee are given as optional IDs. Names and the solution type
 * are copied from related records through DenormalizedField attributes.
 */
using System;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Payments;

[DbCollection ("payments_transactions")]
public class PaymentTransaction:BaseEntity
{
    public string? TransactionNumber { get; set; }
    public PaymentStatus PaymentStatus { get; set; }
    public Currency Currency { get; set; }
    public decimal Amount { get; set; }
    public decimal RateToOeSterling { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    
    public DbObjectId OwnerMerchantId { get; set; }
    [DenormalizedField("core_merchants", "name", "@OwnerMerchantId")]
    public string? OwnerMerchantName { get; set; }
    
    public DbObjectId OwnerCustomerId { get; set; }
    [DenormalizedField("biz_customers", "name", "@OwnerCustomerId")]
    public string? OwnerCustomerName { get; set; }
    
    public DbObjectId PaymentSolutionId { get; set; }
    /// <summary>
    /// Unlike the name copies, this denormalized value is an enum, taken from the solution_type
    /// field of the linked payment solution.
    /// </summary>
    [DenormalizedField("payment_solutions", "solution_type", "@PaymentSolutionId")]
    public PaymentSolutionType PaymentSolutionType { get; set; }
    
    public DbObjectId? PaymentMethodId { get; set; }
    
    public DbObjectId? SalesOrderId { get; set; }
    
    /// <summary>
    /// Payer and payee are each described by three nullable IDs, one for each kind of party:
    /// merchant, customer or supplier.
    /// </summary>
    public DbObjectId? PayerMerchantId { get; set; }
    public DbObjectId? PayerCustomerId { get; set; }
    public DbObjectId? PayerSupplierId { get; set; }
    
    public DbObjectId? PayeeMerchantId { get; set; }
    public DbObjectId? PayeeCustomerId { get; set; }
    public DbObjectId? PayeeSupplierId { get; set; }
}

public class PaymentTransactionCollection:BaseEntityCollection<PaymentTransaction>;

/// <summary>
/// Provider response data for starting a payment: redirect and response URLs, raw JSON, Stripe
/// intent IDs, client secrets and the requires-action flag, plus an authorization token and a
/// client fingerprint. Every string is required at construction.
/// </summary>
public class PaymentTransactionResult
{
    public required string ExtractedRedirectUrl { get; set; }
    public required string ExtractedResponseUrl { get; set; }
    public required string JsonResult { get; set; }
    public required string PaymentIntentId { get; set; }
    public required string SetupIntentId { get; set; }
    public bool StripeRequiresAction { get; set; }
    public required string StripePublicKey { get; set; }
    public required string StripePaymentIntentClientSecret { get; set; }
    public required string StripeSetupIntentClientSecret { get; set; }
    public required string AuthorizationToken { get; set; }
    public required string ClientFingerprint { get; set; }
}
