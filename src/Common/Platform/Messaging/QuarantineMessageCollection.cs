/*
 * Typed collection of QuarantineMessage entities; its behaviour comes from BaseEntityCollection.
 */
namespace TorroZo.Common.Platform.Messaging;

public class QuarantineMessageCollection : BaseEntityCollection<QuarantineMessage>
{
    
}
