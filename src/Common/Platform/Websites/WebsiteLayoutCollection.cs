/*
 * Collection of WebsiteLayout entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class WebsiteLayoutCollection : BaseEntityCollection<WebsiteLayout>;
