/*
 * Maps one payment solution of an account: its type, its settings held as a JSON string, a
 * void-on-failure flag and required display text.
 */
using TorroZo.Common.Platform.Payments;

namespace TorroZo.Common.Platform.Old.Payments;

[DbCollection("paymentSolutions", DbNamingConvention.CamelCase)]
public class LegacyPaymentSolution: LegacyBaseEntity
{
    [DbField] public long AccountId { get; set; }
    [DbField]
    public PaymentSolutionType SolutionType { get; set; }

    /// <summary>
    /// Kept as raw text. Nothing in this type parses or validates it.
    /// </summary>
    [DbField]
    public required string SolutionSettingJson { get; set; }

    [DbField]
    public bool VoidIfPaymentFails { get; set; }

    [DbField]
    public required string Name { get; set; }

    [DbField]
    public required string DisplayName { get; set; }

    [DbField]
    public required string Description { get; set; }
}
