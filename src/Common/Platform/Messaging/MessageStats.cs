/*
 * Entity mapped to the message_stats collection, with no members beyond BaseEntity.
 */
namespace TorroZo.Common.Platform.Messaging;

[DbCollection("message_stats")]
public class MessageStats : BaseEntity
{
    
}
