/*
 * Holds one antivirus engine's verdict on a message: engine and version, the infection flag with
 * virus name and type, scan duration in milliseconds, any action taken, and later false-positive
 * marking. Engine and Version default to empty strings, and the other text fields are nullable.
 */
namespace TorroZo.Common.Platform.Messaging;

public class VirusScanResult
{
    public string Engine { get; set; } = string.Empty;
    public string Version { get; set; } = string.Empty;
    public DateTime ScannedOnUtc { get; set; }
    public bool IsInfected { get; set; }
    public string? VirusName { get; set; }
    public string? VirusType { get; set; }
    public string? ScanResult { get; set; } // Clean, Infected, Suspicious
    public int ScanDuration { get; set; } // in milliseconds
    public string? ScanDetails { get; set; }
    public bool IsQuarantined { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsCleaned { get; set; }
    public string? Action { get; set; } // Action taken (quarantine, delete, etc.)
    public string? Reason { get; set; } // Human-readable reason
    public bool IsFalsePositive { get; set; }
    public DateTime? FalsePositiveDate { get; set; }
    public string? FalsePositiveReason { get; set; }
}
