/*
 * A customer's saved payment method, stored in payments_methods and linked to a payment solution.
 * It can carry optional config data typed by a subclass of the abstract config base.
 */
namespace TorroZo.Common.Platform.Payments;

[DbCollection ("payments_methods")]
public class PaymentMethod:BaseEntity
{
    public DbObjectId OwnerCustomerId { get; set; }
    public required string Name { get; set; }
    public DbObjectId PaymentSolutionId { get; set; }
    public PaymentMethodConfigData? ConfigData { get; set; }
}

public class PaymentMethodCollection:BaseEntityCollection<PaymentMethod>;

public abstract class PaymentMethodConfigData
{
}
