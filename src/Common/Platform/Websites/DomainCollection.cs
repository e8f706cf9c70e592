/*
 * Collection of Domain entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class DomainCollection : BaseEntityCollection<Domain>
{
}
