/*
 * Binds the inherited legacy category shape to the productCategories collection and adds no
 * members.
 */
using TorroZo.Common.Platform.Old.Directory;

namespace TorroZo.Common.Platform.Old.Products;

[DbCollection("productCategories", DbNamingConvention.CamelCase)]
public class ProductLegacyCategory : LegacyCategory
{
    
}
