/*
 * Collection of WebsiteThemeTemplate entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Websites;

public class WebsiteThemeTemplateCollection : BaseEntityCollection<WebsiteThemeTemplate>
{
}
