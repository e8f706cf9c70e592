/*
 * Site content kinds grouped by tens, with product kinds at 30 to 32 and SystemDefaultLandingPage
 * set apart at 1000.
 */
namespace TorroZo.Common.Platform.Websites;

public enum SiteContentType
{
    Post = 0,
    PostCategory = 1,
    Page = 10,
    Media = 20,
    Product = 30,
    ProductCategory = 31,
    PromotionProductCategory = 32,
    SystemDefaultLandingPage = 1000
}
