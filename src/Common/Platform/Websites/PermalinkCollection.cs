/*
 * Collection of Permalink entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class PermalinkCollection : BaseEntityCollection<Permalink>
{
}
