/*
 * Maps one line of a shopper's cart from cartItems. The line is tied to a user by legacy ID and to
 * a browser by CookieId. Merchant, site, product, variant and picture are each held both by legacy
 * ID and by a nullable object ID that a DenormalizedField lookup resolves and a DbField stores.
 * Most remaining fields keep product, price, currency and measure-unit details on the row itself,
 * such as names, codes, exchange rates and volumes to the base unit. These sit alongside plain
 * legacy IDs that have no lookup.
 */
using System;
using TorroZo;
using TorroZo.Common.Platform.Websites;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Sites;
[DbCollection("cartItems")]
public class LegacyCartItem:LegacyBaseEntity
{
    [DbField]
    public CartType CartType { get; set;  }
    [DbField("userId")]
    public long UserLegacyId { get; set; }
    /// <summary>
    /// The object ID is looked up in users by UserLegacyId and also stored as userObjectId. It is
    /// nullable, so a row can carry the legacy user ID without one.
    /// </summary>
    [DenormalizedField("users","_id","@UserLegacyId as id")]
    [DbField("userObjectId")]
    public DbObjectId? UserId { get; set; }
    [DbField]
    public Guid CookieId { get; set; }
    /// <summary>
    /// Stored under "accountId" but read as the merchant's legacy ID; the object ID comes from
    /// torroZoAccounts.
    /// </summary>
    [DbField("accountId")]
    public long MerchantLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts","_id","@MerchantLegacyId as id")]
    [DbField("merchantObjectId")]
    public DbObjectId? MerchantId { get; set; }
    [DbField("siteId")]
    public long WebsiteLegacyId { get; set; }
    [DenormalizedField("oSites","_id","@WebsiteLegacyId as id")]
    [DbField("websiteObjectId")]
    public DbObjectId? WebsiteId { get; set; }
    [DbField("productId")]
    public long ProductLegacyId { get; set; }
    [DenormalizedField("products", "_id", "@ProductLegacyId as id")]
    [DbField("productObjectId")]
    public DbObjectId? ProductId { get; set; }
    /// <summary>
    /// Quantity is an int, while the order limits on the unit price further down are long.
    /// </summary>
    [DbField]
    public int Quantity { get; set; }
    [DbField]
    public long QuantityMeasureUnitId { get; set; }
    [DbField]
    public DateTime AddedOnUtc { get; set; }
    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }
    [DenormalizedField("productVariants", "_id", "@ProductVariantLegacyId as id")]
    [DbField("productVariantObjectId")]
    public DbObjectId? ProductVariantId { get; set; }
    [DbField]
    public required string JsonAttributeValues { get; set; }
    [DbField]
    public required string CartFingerprint { get; set; }
    /// <summary>
    /// A plain legacy ID with no object-ID lookup, like TaxCategoryId, the measure-unit IDs and
    /// ShippingRateGroupId below.
    /// </summary>
    [DbField]
    public long PriceGroupId { get; set; }
    [DbField]
    public required string Name { get; set; }
    [DbField]
    public required string ProductName { get; set; }
    [DbField("pictureFileItemId")]
    public long PictureFileItemLegacyId { get; set; }
    [DenormalizedField("fileItems","_id","@PictureFileItemLegacyId as id")]
    [DbField("pictureFileItemObjectId")]
    public DbObjectId? PictureFileItemId { get; set; }
    /// <summary>
    /// The picture is referenced by file item and also by a direct-access domain and path kept as
    /// text on the row.
    /// </summary>
    [DbField]
    public required string PictureDirectAccessDomain { get; set; }
    [DbField]
    public required string PictureDirectAccessPath { get; set; }

    [DbField]
    public required string QuantityMeasureUnitName { get; set; }
    [DbField]
    public required string QuantityMeasureUnitPluralName { get; set; }
    [DbField]
    public decimal QuantityMeasureUnitVolumeToBaseUnit { get; set; }

    /// <summary>
    /// Permalink domain and URL expressions are stored as text here, in the same pair shape as
    /// DomainExpression and UrlExpression on SiteRoute.
    /// </summary>
    [DbField]
    public required string PermalinkDomainExpression { get; set; }
    [DbField]
    public required string PermalinkUrlExpression { get; set; }
    [DbField]
    public required string Sku { get; set; }
    [DbField]
    public required string DefaultVariantSku { get; set; }
    [DbField]
    public required string ProductVariantSku { get; set; }
    [DbField]
    public required string ProductVariantName { get; set; }
    /// <summary>
    /// Price fields come as a set: amount, currency ID, exchange rate to the base currency, display
    /// text and three-letter code. The Previous set below repeats this and adds a measure unit with
    /// its volume to the base unit.
    /// </summary>
    [DbField]
    public decimal UnitPrice { get; set; }
    [DbField]
    public long UnitPriceCurrencyId { get; set; }
    [DbField]
    public decimal UnitPriceCurrencyExchangeRateToBaseCurrency { get; set; }
    [DbField]
    public required string UnitPriceCurrencyDisplay { get; set; }
    [DbField]
    public required string UnitPriceCurrencyThreeLetterCode { get; set; }
    [DbField]
    public long UnitPriceMinimumOrderQuantity { get; set; }
    [DbField]
    public long UnitPriceMaximumOrderQuantity { get; set; }
    [DbField]
    public decimal DefaultTaxRate { get; set; }
    [DbField]
    public long TaxCategoryId { get; set; }
    [DbField]
    public long StockMeasureUnitId { get; set; }
    [DbField]
    public required string StockMeasureUnitName { get; set; }
    [DbField]
    public required string StockMeasureUnitPluralName { get; set; }
    [DbField]
    public decimal StockMeasureUnitVolumeToBaseUnit { get; set; }
    [DbField]
    public long BaseMeasureUnitId { get; set; }
    [DbField]
    public required string BaseMeasureUnitName { get; set; }
    [DbField]
    public required string BaseMeasureUnitPluralName { get; set; }

    [DbField]
    public decimal PreviousUnitPrice { get; set; }
    [DbField]
    public long PreviousUnitPriceCurrencyId { get; set; }
    [DbField]
    public required string PreviousUnitPriceCurrencyDisplay { get; set; }
    [DbField]
    public required string PreviousUnitPriceCurrencyThreeLetterCode { get; set; }
    [DbField]
    public decimal PreviousUnitPriceCurrencyExchangeRateToBaseCurrency { get; set; }
    [DbField]
    public long PreviousUnitPriceMeasureUnitId { get; set; }
    [DbField]
    public required string PreviousUnitPriceMeasureUnitName { get; set; }
    [DbField]
    public decimal PreviousUnitPriceMeasureUnitVolumeToBaseUnit { get; set; }
    [DbField]
    public int ActivePromotions { get; set; }
    [DbField]
    public decimal ReviewStars { get; set; }
    [DbField]
    public int ReviewTotal { get; set; }
    [DbField]
    public long ShippingRateGroupId { get; set; }
    /// <summary>
    /// Typed as string rather than bool, so readers work with its text.
    /// </summary>
    [DbField] 
    public required string UseVariantNameAsProductName { get; set; }
}
