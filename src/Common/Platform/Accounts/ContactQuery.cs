/*
 * Filter criteria for finding contacts; every field is nullable, so any criterion can be left
 * unset.
 */
namespace TorroZo.Common.Platform.Accounts;
public class ContactQuery : BaseQuery
{
    public DbObjectId? ContactId { get; set; }

    public string? Email { get; set; }

    public DbObjectId? OwnerMerchantId { get; set; }

    public DbObjectId? OwnerCustomerId { get; set; }

    public DbObjectId? AssociatedMerchantId { get; set; }

    /// <summary>
    /// Matches a value that Contact keeps inside its Associations object rather than on Contact
    /// itself.
    /// </summary>
    public DbObjectId? AcquiredBySalesChannelId { get; set; }

    public DbObjectId? AcquiredByCampaignId { get; set; }
}
