/*
 * Collection of SiteProduct entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class SiteProductCollection : BaseEntityCollection<SiteProduct>;
