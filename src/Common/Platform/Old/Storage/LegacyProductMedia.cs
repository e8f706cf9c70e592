/*
 * Maps a link from fileItemsProductPictures between a file item and a product or variant, with the
 * variant and product object IDs looked up by legacy ID.
 */
using TorroZo;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Storage;
[DbCollection("fileItemsProductPictures")]
public class LegacyProductMedia :LegacyBaseEntity
{

    [DbField("fileItemId")]
    public long FileItemLegacyId { get; set;  }
    /// <summary>
    /// Asks for "*" rather than "_id" and is typed LegacyFileItem, unlike the ID-only lookups. It
    /// has no DbField.
    /// </summary>
    [DenormalizedField("fileItems", "*", "@FileItemLegacyId as id")]
    public LegacyFileItem? LegacyFileItem { get; set; }
    [DbField("productId")]
    public long ProductLegacyId { get; set; }
    [DbField("productVariantId")]
    public long ProductVariantLegacyId { get; set; }
    [DenormalizedField("productVariants", "_id", "@ProductVariantLegacyId as id")]
    [DbField("productVariantObjectId")]
    public DbObjectId? ProductVariantId { get; set; }
    [DenormalizedField("products", "_id", "@ProductLegacyId as id")]
    [DbField("productObjectId")]
    public DbObjectId? ProductId { get; set; }
    public int SortOrder { get; set; }
    public bool IsDefaultPicture { get; set; }
}
