/*
 * Listing of a product on one website, stored in website_site_products. It links a product and an
 * optional variant to a website, along with navigation categories and related product ids. The
 * product and its permalinks are filled in by denormalization.
 */
using TorroZo.Common.Platform.Biz.Products;
using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Storage;
using TorroZo.Restme.Utils;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("website_site_products")]
public class SiteProduct : BaseEntity
{
    public DbObjectId? ProductId { get; set; }

    public DbObjectId? ProductVariantId { get; set; }

    [DenormalizedField("biz_products", "*", "@ProductId", null, null, null, 1, true)]
    public TorroZo.Common.Platform.Biz.Products.Product? Product { get; set; }

    public DbObjectId? WebsiteId { get; set; }

    public Category<SiteNavigationData>? Categories { get; set; }

    public List<DbObjectId>? RelatedProductIds { get; set; }

    [DenormalizedCollection("permalinks", 
        "@ProductId = _id",
        null,
        ANNOTATION_ARRAY_FILTER,
        null,
        10,
        false
        )]
    public List<Permalink>? Permalinks { get; set; }


    /// <summary>
    /// Matches permalinks for this website whose variant id is null or equals this
    /// ProductVariantId, so product-level links also apply to each variant.
    /// </summary>
    const string ANNOTATION_ARRAY_FILTER =
        "{     'productVariantId': { $in: [null, @ProductVariantId] },    'websiteId': @WebsiteId }";
}
