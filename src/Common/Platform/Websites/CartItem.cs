/*
 * Cart line in website_cart_items with a cart type and optional merchant, website and user ids. It
 * refers to a product and a variant and holds their names, media, permalink, entity field values,
 * quantity, measure unit, price and the time it was added.
 */
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Biz.Products;
using TorroZo.Common.Platform.Entities;
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("website_cart_items")]
public class CartItem : BaseEntity
{
    public CartType CartType { get; set; }
    public DbObjectId? MerchantId { get; set; }
    public DbObjectId? WebsiteId { get; set; }
    public DbObjectId? UserId { get; set; }

    public DbObjectId? ProductId { get; set; }

    /// <summary>
    /// This name and the variant name below are copied from biz_products and biz_product_variants,
    /// keyed by ProductId and ProductVariantId.
    /// </summary>
    [DenormalizedField("biz_products", "biz_products", "@ProductId", null, null, null, 1, false)]
    public string? ProductName { get; set; }

    public DbObjectId? ProductVariantId { get; set; }

    [DenormalizedField("biz_product_variants", "biz_product_variants", "@ProductVariantId", null, null, null, 1, false)]
    public string? ProductVariantName { get; set; }

    /// <summary>
    /// Starts as an empty list.
    /// </summary>
    public List<EntityField> EntityFieldValues { get; set; } = new List<EntityField>();

    public ProductMedia? ProductMedia { get; set; }
    public Permalink? Permalink { get; set; }

    public int Quantity { get; set; }

    public MeasureUnit? MeasureUnit { get; set; }

    public Price? Price { get; set; }

    public DateTime AddedOnUtc { get; set; }
}
