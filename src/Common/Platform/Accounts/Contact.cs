using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Storage;
using System;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Represents a person's Contact information stored in Data Archive. Across all their connections
/// to Merchants. Associations to their ownership or assignment to a merchant's user roster
/// is not represented here.
/// </summary>
[DbCollection("core_contacts", DbNamingConvention.NoTableNamePrefix)]
public class Contact : BaseEntity
{
    // Personal Information
    public string FirstName { get; set; }
    /// <summary>
    /// Like FirstName, these non-nullable strings have no initializer, so a new Contact holds null
    /// in them until assigned; the same holds for the email, phone and professional fields below.
    /// </summary>
    public string LastName { get; set; }
    public string MiddleName { get; set; }

    /// <summary>
    /// Timestamps are nullable here, unlike Campaign.CreatedOnUtc.
    /// </summary>
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? LastUpdatedOnUtc { get; set; }

    public ContactSalutation? Salutation { get; set; }
    public DateTime? Birthday { get; set; }

    // Contact Information
    public string PrimaryEmail { get; set; }
    public string HomePhoneNumber { get; set; }
    public string WorkPhoneNumber { get; set; }
    public string MobilePhoneNumber { get; set; }

    // Professional Information
    public string Occupation { get; set; }
    public string Department { get; set; }

    // Profile
    [DenormalizedField(
        "storage_file_items",
        "*",
        "#Id",
        null,
        null,
        null,
        1,
        false
    )]
    public FileItem? ProfilePhoto { get; set; }

    // Ownership & Association (Multi-tenant)
    public DbObjectId OwnerMerchantId { get; set; }        // Which merchant owns this contact account
    public DbObjectId? AssociatedMerchantId { get; set; }  // Default/primary merchant association
    public DbObjectId? OwnerCustomerId { get; set; }       // E-commerce customer record tied to this contact

    /// <summary>
    /// Tags and Associations are nullable with no initializer, so readers must null-check them.
    /// </summary>
    public TagCollection<ContactTagData>? Tags { get; set; }
    public ContactAssociation? Associations { get; set; }
}
