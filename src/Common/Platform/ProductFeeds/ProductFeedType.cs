/*
 * Target sales channels that a product feed can publish to.
 */
namespace TorroZo.Common.Platform.ProductFeeds;

public enum ProductFeedType
{
    GoogleShopping = 1,
    FacebookCommerce = 2,
    AmazonMarketplace = 3,
    TikTokShop = 4,
    EbayMarketplace = 5,
    EtsyMarketplace = 6,
    PinterestShopping = 7,
    ShopifyMarketplace = 8,
    WooCommerceMarketplace = 9,
    BigCommerceMarketplace = 10,
    InstagramShopping = 11,
    MicrosoftMerchantCenter = 12,
    /// <summary>
    /// No member has the value 13, so looping or indexing over consecutive integers reaches an
    /// undefined value.
    /// </summary>
    TwitterCommerce = 14,
    SnapchatCommerce = 15,
    LinkedInCommerce = 16,
}
