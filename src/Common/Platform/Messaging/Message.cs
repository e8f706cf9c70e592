/*
 * Stores one message in the messages collection. It holds text and HTML bodies, type and purpose,
 * sender and reply-to details, recipient maps, size, and its mailbox and folder. Attachments, spam
 * reports, virus scan results, tags, quarantine entries and campaign stats are nested, optional
 * and null by default. CreatedByContact is a denormalized copy of a core_contacts record, not just
 * a reference.
 */
using TorroZo.Common.Platform.Accounts;

namespace TorroZo.Common.Platform.Messaging;

[DbCollection("messages")]
public class Message : BaseEntity
{
    public string? Subject { get; set; }
    public string? BodyText { get; set; }
    public string? BodyHtml { get; set; }
    public MessageType MessageType { get; set; }
    public MessagePurpose MessagePurpose { get; set; }
    [DenormalizedField("core_contacts", "*", "#Id")]
    public Contact? CreatedByContact { get; set; }
    public DbObjectId? CreatedByTemplateId { get; set; }
    public string? FromAddress { get; set; }
    public string? FromName { get; set; }
    public string? ReplyToAddress { get; set; }
    public string? ReplyToName { get; set; }
    /// <summary>
    /// Each map goes from an address string to a DbObjectId, so an address appears at most once per
    /// map. Null means nothing is stored, which is different from an empty map.
    /// </summary>
    public Dictionary<string, DbObjectId>? RecipientAddresses { get; set; } = null;
    public Dictionary<string, DbObjectId>? CcAddresses { get; set; } = null;
    public Dictionary<string, DbObjectId>? BccAddresses { get; set; } = null;
    public string? ResponseContent { get; set; }
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? SentOnUtc { get; set; }
    public DateTime? ModifiedOnUtc { get; set; }
    public string? Headers { get; set; } = null;
    public DbObjectId? MailboxId { get; set; }
    public DbObjectId? FolderId { get; set; }
    public int? Size { get; set; }
    public List<MessageAttachment>? Attachments { get; set; } = null;
    public List<SpamReport>? SpamReports { get; set; } = null;
    public List<VirusScanResult>? VirusScanResults { get; set; } = null;
    public TagCollection<MessageTagData>? Tags { get; set; } = null;
    public QuarantineMessageCollection? QuarantineMessageCollection { get; set; } = null;
    public CampaignEmailStats? CampaignEmailStats { get; set; } = null;
}
