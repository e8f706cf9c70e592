namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// A contact can belong to a merchant portal (OwnerMerchantId), belong to a customer account
/// (OwnerCustomerId), or be associated with a merchant as a customer, supplier or partner
/// (AssociatedMerchantId). All three links are nullable and nothing here makes them exclusive of
/// one another.
/// </summary>
public class UserContact
{
    public DbObjectId Id { get; set; }
    
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string MiddleName { get; set; }
    /// <summary>
    /// FullName is stored separately and is not computed from FirstName, MiddleName and LastName.
    /// Whoever changes the name parts must also update FullName.
    /// </summary>
    public string FullName { get; set; }
    public string PrimaryEmail { get; set; }
    public string PrimaryPhoneNumber { get; set; }
    public string Company { get; set; }
    public string JobTitle { get; set; }
    public bool IsActive { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime? LastModifiedOnUtc { get; set; }
    
    /// <summary>
    /// Links to the merchant tenant for contacts that exist within a specific merchant portal.
    /// </summary>
    public DbObjectId? OwnerMerchantId { get; set; }
    
    /// <summary>
    /// Links to a customer-level account (non-merchant).
    /// </summary>
    public DbObjectId? OwnerCustomerId { get; set; }
    
    /// <summary>
    /// Links to the merchant this contact is associated with (for customers/suppliers/partners).
    /// </summary>
    public DbObjectId? AssociatedMerchantId { get; set; }
    
    /// <summary>
    /// The type of association between this contact and their merchant.
    /// </summary>
    public UserContactAssociation Associations { get; set; }
    
    /// <summary>
    /// Secondary email address.
    /// </summary>
    public string SecondaryEmail { get; set; }
    
    /// <summary>
    /// Secondary phone number.
    /// </summary>
    public string SecondaryPhoneNumber { get; set; }
    
    /// <summary>
    /// Notes about this customer/supplier.
    /// </summary>
    public string Notes { get; set; }

    /// <summary>
    /// Additional metadata stored as key-value pairs.
    /// </summary>
    public Dictionary<string, object> Metadata { get; set; }
}

/// <summary>
/// Despite its plural name, Associations holds a single object that records acquisition source,
/// login statistics and credential flags. It is not a list of associations. LinkedSocialProviders
/// holds provider names as strings and has no initialiser, so it is null until it is set.
/// </summary>
public class UserContactAssociation
{
    public DbObjectId? AcquiredBySalesChannelId { get; set; }
    public string AcquiredBySalesChannelName { get; set; }
    public DbObjectId? AcquiredByCampaignId { get; set; }
    public string AcquiredByCampaignName { get; set; }
    public DateTime? LastLoginUtc { get; set; }
    /// <summary>
    /// LoginCount starts at 0 and is only meaningful next to LastLoginUtc. A null LastLoginUtc
    /// means no login has been recorded.
    /// </summary>
    public int LoginCount { get; set; }
    public bool HasPasswordCredentials { get; set; }
    public bool HasMfaEnabled { get; set; }
    public List<string> LinkedSocialProviders { get; set; }
}
