/*
 * Typed collection of Merchant entities; it adds nothing to BaseEntityCollection.
 */
namespace TorroZo.Common.Platform.Accounts;

public class MerchantCollection : BaseEntityCollection<Merchant>
{
}
