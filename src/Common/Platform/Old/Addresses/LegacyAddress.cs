/*
 * Maps an addresses record. The contact's name parts, phone, email, address lines and country text
 * are stored directly on the address. Ownership comes from two association collections keyed on
 * the address's LegacyId, and merchant and customer object ids are then looked up from those owner
 * ids. Three groups of flags mark the address as default for an account, a contact or a customer,
 * each split into general, billing and shipping.
 */
namespace TorroZo.Common.Platform.Old.Addresses;

[DbCollection("addresses")]
public class LegacyAddress : LegacyBaseEntity
{
    public required string Name { get; set; }
    public required string ContactFullName { get; set; }
    public required string ContactFirstName { get; set; }
    public required string ContactMiddleName { get; set; }
    public required string ContactLastName { get; set; }
    public required string ContactPhoneNumber { get; set; }
    public required string ContactEmail { get; set; }
    public required string AddressLine1 { get; set; }
    public required string AddressLine2 { get; set; }
    public required string AddressLine3 { get; set; }
    public required string TownCity { get; set; }
    public required string ZipPostcode { get; set; }
    public required string StateProvince { get; set; }
    public required string Country { get; set; }
    public long CountryId { get; set; }
    public long StaticCopyOfAddressId { get; set; }
    public bool IsStaticAddress { get; set; }
    /// <summary>
    /// Matches the association's addressId to this record's LegacyId with no filter, unlike the
    /// contact lookups.
    /// </summary>
    [DenormalizedField("Address_Account_Associations", "accountId", "@LegacyId as addressId")]
    public long? OwnerAccountId { get; set; }
    /// <summary>
    /// Keys on OwnerAccountId, which is itself looked up, so it depends on the association lookup
    /// above.
    /// </summary>
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DenormalizedField("Address_Customer_Associations", "customerId", "@LegacyId as addressId")]
    
    public long? OwnerCustomerLegacyId { get;set; }
    [DenormalizedField("customers", "_id", "@OwnerCustomerLegacyId as id")]
    public DbObjectId OwnerCustomerId { get; set; }
    /// <summary>
    /// OwnerCustomerName carries no lookup attribute, so its value is whatever the stored record
    /// holds rather than a name read from customers.
    /// </summary>
    public required string OwnerCustomerName { get; set; }

    public bool IsDefaultAccountAddress { get; set; }
    public bool IsDefaultAccountBillingAddress { get; set; }
    public bool IsDefaultAccountShippingAddress { get; set; }

    public bool IsDefaultContactAddress { get; set; }
    public bool IsDefaultContactBillingAddress { get; set; }
    public bool IsDefaultContactShippingAddress { get; set; }

    public bool IsDefaultCustomerAddress { get; set; }
    public bool IsDefaultCustomerBillingAddress { get; set; }
    public bool IsDefaultCustomerShippingAddress { get; set; }

    public required string CountryTwoLetterCode { get; set; }
    public required string CountryThreeLetterCode { get; set; }

    public bool IsShippingAddress { get; set; }
    public bool IsBillingAddress { get; set; }
    public bool IsPremiseAddress { get; set; }
}
