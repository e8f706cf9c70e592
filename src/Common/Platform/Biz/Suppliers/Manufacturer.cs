/*
 * Stores a merchant's manufacturer records in biz_manufacturers, embedding an origin country
 * denormalized from core_countries and a tag collection of brands, with ManufacturerCollection as
 * the typed collection.
 */
using TorroZo.Common.Platform.Biz.Products;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Biz.Suppliers;

[DbCollection("biz_manufacturers")]
public class Manufacturer : BaseEntity
{
    public string? ManufacturerNumber { get; set; }

    public DbObjectId OwnerMerchantId { get; set; }

    public string Name { get; set; } = null!;

    public string? FullName { get; set; }

    public string? Website { get; set; }

    /// <summary>
    /// The "*" field marks the whole embedded Country as denormalized, not one named field.
    /// </summary>
    [DenormalizedField("core_countries", "*", "#Id")]
    public Country? OriginCountry { get; set; }

    public TagCollection<BrandData>? Brands { get; set; }

    public string? Description { get; set; }
}

public class ManufacturerCollection : BaseEntityCollection<Manufacturer>
{
}
