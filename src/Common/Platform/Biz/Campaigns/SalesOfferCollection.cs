/*
 * Typed collection of SalesOffer entities with no members of its own.
 */
namespace TorroZo.Common.Platform.Biz.Campaigns;

public class SalesOfferCollection : BaseEntityCollection<SalesOffer>
{
}
