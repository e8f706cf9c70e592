namespace TorroZo.Biz.Shipping;

/// <summary>
/// One row per handling-fee ledger event (posting, reversal, adjustment, …).
/// </summary>
[DbCollection("handling_fee_postings")]
public class HandlingFeePosting : BaseEntity
{
    public string TenantId { get; set; } = string.Empty;

    public string SubjectId { get; set; } = string.Empty;            // e.g. DbObjectId string

    public HandlingFeeEventType EventType { get; set; }

    public string LineItemName { get; set; } = string.Empty;

    public decimal Amount { get; set; }

    public string Currency { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to UTC at construction, so an unset PostedAt records when the object was built, not
    /// when it was stored.
    /// </summary>
    public DateTime PostedAt { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Reversal is flagged on this row and timestamped in ReversedAt, which stays null while the
    /// posting stands.
    /// </summary>
    public bool Reversed { get; set; }

    public DateTime? ReversedAt { get; set; }
}
