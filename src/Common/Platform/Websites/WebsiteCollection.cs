/*
 * Collection of Website entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class WebsiteCollection : BaseEntityCollection<Website>
{
}
