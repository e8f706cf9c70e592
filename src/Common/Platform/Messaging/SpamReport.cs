namespace TorroZo.Common.Platform.Messaging;

/// <summary>
/// Result from one spam engine; a message keeps one report per scan.
/// </summary>
public class SpamReport
{
    public double Score { get; set; }
    public string? RulesMatched { get; set; }
    public string? ReportDetails { get; set; }
    public DateTime ReportedOnUtc { get; set; }
    public string? Engine { get; set; } // SpamAssassin, RspamD, etc.
    public string? Version { get; set; } // Engine version used
    public bool IsSpam { get; set; }
    /// <summary>
    /// Set when the user marks the message as not spam, which overrides IsSpam.
    /// </summary>
    public bool IsHam { get; set; } // User corrected to non-spam
    public bool IsQuarantined { get; set; }
    public string? Action { get; set; } // Action taken (quarantine, reject, etc.)
    public string? Reason { get; set; } // Human-readable reason
}
