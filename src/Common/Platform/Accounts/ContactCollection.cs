/*
 * Typed collection of Contact entities, adding no members to BaseEntityCollection.
 */
namespace TorroZo.Common.Platform.Accounts;

public class ContactCollection : BaseEntityCollection<Contact>
{

}
