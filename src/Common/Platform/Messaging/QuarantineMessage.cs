/*
 * Records one quarantined message in message_quarantine, linked through MessageId. It holds its
 * status, the dates it was quarantined, released or deleted, the reasons, spam score and rules,
 * virus name, and the message text before and after processing. It also tracks notification count,
 * user actions and learning data. Release and delete dates are nullable, unlike QuarantineDate.
 */
namespace TorroZo.Common.Platform.Messaging;

[DbCollection("message_quarantine")]
public class QuarantineMessage : BaseEntity
{
    public DbObjectId MessageId { get; set; }
    public DateTime QuarantineDate { get; set; }
    public DateTime? ReleaseDate { get; set; }
    public DateTime? DeleteDate { get; set; }
    public QuarantineStatus QuarantineStatus { get; set; }
    public string? QuarantineReason { get; set; }
    public string? ReleaseReason { get; set; }
    public double SpamScore { get; set; }
    public string? SpamRules { get; set; }
    public string? VirusName { get; set; }
    public string? OriginalMessage { get; set; }
    public string? ProcessedMessage { get; set; }
    public bool IsNotified { get; set; }
    public DateTime? NotificationDate { get; set; }
    public int NotificationCount { get; set; }
    public bool IsUserAction { get; set; }
    public string? UserAction { get; set; }
    public DateTime? UserActionDate { get; set; }
    public bool IsLearned { get; set; }
    public DateTime? LearningDate { get; set; }
    public string? LearningData { get; set; }
}
