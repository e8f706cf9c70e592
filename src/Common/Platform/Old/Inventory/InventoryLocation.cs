/*
 * Maps documents of the inventoryLocations collection onto a category with an optional name, a
 * required location code and a fixed entity type string.
 */
using TorroZo;
using TorroZo.Common.Platform.Biz.Inventory;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Inventory;

[DbCollection("inventoryLocations", DbNamingConvention.CamelCase)]
public class InventoryLocation: Category<CategoryData>
{
    public string? Name { get; set; }

    public string EntityType => "InventoryLocation";

    public required string LocationCode { get; set; }

   
}
