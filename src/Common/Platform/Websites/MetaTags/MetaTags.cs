namespace TorroZo.Common.Platform.Websites.MetaTags;

/// <summary>
/// The page's SEO meta tags.
/// </summary>
public class SeoMeta
{
}

/// <summary>
/// The page's og:* meta tags.
/// </summary>
public class OpenGraphMeta
{
}

/// <summary>
/// The page's twitter:* meta tags.
/// </summary>
public class TwitterCardMeta
{
}
