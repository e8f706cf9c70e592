/*
 * What a banner links to; None is 0, so it is the default for an unset link.
 */
namespace TorroZo.Common.Platform.Websites;

public enum BannerLinkType
{
    None = 0,
    Category = 1,
    Product = 2,
    External = 3,
    Page = 4,
    Collection = 5,
    Search = 6
}
