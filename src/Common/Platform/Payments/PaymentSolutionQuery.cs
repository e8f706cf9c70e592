/*
 * Query criteria that extend the base query with an optional owning-merchant filter.
 */
namespace TorroZo.Common.Platform.Payments;

public class PaymentSolutionQuery:BaseQuery
{
    public DbObjectId? OwnerMerchantId { get; set; }
}
