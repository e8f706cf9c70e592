/*
 * A merchant's configured payment provider, stored in payment_solutions. It holds the provider
 * type, display text and sort order, a void-on-failure flag, and a polymorphic config with the
 * provider's credentials.
 */
namespace TorroZo.Common.Platform.Payments;

[DbCollection ("payment_solutions")]
public class PaymentSolution : BaseEntity
{
    public DbObjectId OwnerMerchantId { get; set; }
    public string? Name { get; set; }
    public string? DisplayName { get; set; }
    public PaymentSolutionType PaymentSolutionType { get; set; }
    public string? Description { get; set; }
    public PaymentSolutionConfig? SolutionConfig { get; set; }
    public bool VoidIfPaymentFails { get; set; }
    public int SortOrder { get; set; }
}

public class PaymentSolutionCollection : BaseEntityCollection<PaymentSolution>;

/// <summary>
/// Base type for the provider settings classes, which derive from it and add their own credentials;
/// IsProduction is shared by all of them.
/// </summary>
public abstract class PaymentSolutionConfig
{
    public bool IsProduction { get; set; }
}
