/*
 * Collection of WebsitePage entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class WebsitePageCollection : BaseEntityCollection<WebsitePage>;
