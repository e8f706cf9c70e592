/*
 * Describes one file attached to a message: its name, MIME type, size, storage access path, and
 * inline or disposition details, plus virus, spam and quarantine outcomes and a checksum. FileName
 * and ContentType carry Required and MaxLength (255 and 100) annotations, which apply only where
 * DataAnnotations validation runs. Their empty-string defaults fail Required, because it rejects
 * empty strings by default.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroZo.Common.Platform.Messaging;

public class MessageAttachment
{
    [Required]
    [MaxLength(255)]
    public string FileName { get; set; } = string.Empty;
    
    [Required]
    [MaxLength(100)]
    public string ContentType { get; set; } = string.Empty;
    
    public int Size { get; set; }
    
    public string? AccessPath { get; set; }
    
    public bool IsInline { get; set; }
    
    /// <summary>
    /// In MIME, an inline part is referenced from the HTML body by this id through a "cid:" URL.
    /// </summary>
    public string? ContentId { get; set; }
    
    public string? ContentDisposition { get; set; }
    
    public DateTime CreatedOnUtc { get; set; }
    
    public DateTime? ModifiedOnUtc { get; set; }
    
    // === Security and Processing ===
    
    public bool IsVirusScanned { get; set; }
    
    public bool IsVirusInfected { get; set; }
    
    public string? VirusName { get; set; }
    
    public DateTime? VirusScanDate { get; set; }

    public bool IsSpamScanned { get; set; }
    
    public double? SpamScore { get; set; }
    
    public string? SpamReason { get; set; }

    public DateTime? SpamScanDate { get; set; }

    public bool IsQuarantined { get; set; }
    
    public string? QuarantineReason { get; set; }
    
    public DateTime? QuarantineDate { get; set; }
    
    // === Content Validation ===
    
    public string? Checksum { get; set; }

    public string? EncryptionKey { get; set; }
}
