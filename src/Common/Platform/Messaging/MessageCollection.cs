/*
 * Typed collection of Message entities; its behaviour comes from BaseEntityCollection.
 */
namespace TorroZo.Common.Platform.Messaging;

public class MessageCollection : BaseEntityCollection<Message>;
