/*
 * Stores a sending identity owned by one account: an address, an optional reply-to, permitted
 * sales channels and a message type. OwnerAccountId and Address are required.
 */
namespace TorroZo.Common.Platform.Messaging;

[DbCollection("message_senders")]
public class MessageSender : BaseEntity
{
    public string? Name { get; set; }
    public required DbObjectId OwnerAccountId { get; set; }
    public List<DbObjectId>? PermittedSalesChannels { get; set; }
    public required string Address { get; set; }
    public string? ReplyToAddress { get; set; }
    public MessageType MessageType { get; set; }
}
