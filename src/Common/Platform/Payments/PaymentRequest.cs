/*
 * Input for a payment charge: an amount, a currency defaulting to USD, and an optional method,
 * customer, description and string metadata.
 */
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Payments;

public class PaymentRequest
{
    public decimal Amount { get; set; }
    public string Currency { get; set; } = "USD";
    public string? PaymentMethodId { get; set; }
    public string? CustomerId { get; set; }
    public string? Description { get; set; }
    public Dictionary<string, string>? Metadata { get; set; }
}
