/*
 * Stores a reusable template in message_templates: name, title, content and its source form, an
 * HTML flag, type and purpose, JSON configuration, and default recipient maps. Sender embeds a
 * denormalized copy of a message_senders record instead of holding only its id.
 */
namespace TorroZo.Common.Platform.Messaging;

[DbCollection("message_templates")]
public class MessageTemplate : BaseEntity
{
    public string Name { get; set; } = string.Empty;
    public string MessageTitle { get; set; } = string.Empty;
    public string MessageContent { get; set; } = string.Empty;
    public string MessageContentSource { get; set; } = string.Empty;
    public bool IsHtmlContent { get; set; }
    public MessageType MessageType { get; set; }
    public MessagePurpose MessagePurpose { get; set; }
    public string TemplateJsonConfig { get; set; } = string.Empty;
    [DenormalizedField("message_senders", "*", "#Id")]
    public MessageSender? Sender { get; set; }
    public Dictionary<string, DbObjectId>? RecipientAddresses { get; set; } = null;
    public Dictionary<string, DbObjectId>? CcAddresses { get; set; } = null;
    public Dictionary<string, DbObjectId>? BccAddresses { get; set; } = null;
}
