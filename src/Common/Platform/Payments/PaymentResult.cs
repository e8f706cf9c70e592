/*
 * Outcome of a payment attempt: a success flag, an optional transaction ID or error text, a status
 * and metadata.
 */
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Payments;

public class PaymentResult
{
    public bool IsSuccess { get; set; }
    public string? TransactionId { get; set; }
    public string? ErrorMessage { get; set; }
    public PaymentStatus Status { get; set; }
    public Dictionary<string, string>? Metadata { get; set; }
}
