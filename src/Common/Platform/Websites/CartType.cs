/*
 * Cart kinds spaced by tens; ShoppingCart is 0, so it is the default.
 */
namespace TorroZo.Common.Platform.Websites;

public enum CartType
{
    ShoppingCart = 0,
    Wishlist = 10,
    Preorder = 20
}
