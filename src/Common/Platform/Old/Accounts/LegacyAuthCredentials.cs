/*
 * Maps a record of the contactsUsers collection, which pairs a user id with a contact id. Login
 * data and ownership ids are pulled from other collections through DenormalizedField lookups keyed
 * on those two ids. Some lookups key on values that are themselves looked up: OwnerMerchantId
 * relies on OwnerAccountLegacyId being filled first, and OwnerCustomerId relies on
 * OwnerCustomerLegacyId.
 */
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Accounts;

[DbCollection("contactsUsers")]
public class LegacyAuthCredentials : LegacyBaseEntity
{
    [DbField("userId")] public long UserLegacyId { get; set; }
    [DbField("contactId")] public long ContactLegacyId { get; set; }
    [DbField("contactObjectId")]
    [DenormalizedField("contacts", "_id", "@ContactLegacyId as id")]
    public DbObjectId? ContactId { get; set; }
    [DenormalizedField("users", "passwordHash", "@UserLegacyId as id")]
    public string? PasswordHash { get; set; }
    [DenormalizedField("users", "securityStamp", "@UserLegacyId as id")]
    public string? SecurityStamp { get; set; }
    [DenormalizedField("users", "status", "@UserLegacyId as id")]
    public EntityStatus Status { get; set; }
    
    /// <summary>
    /// The filter keeps only contactsAccounts rows whose entityAssociationType is 10, so only those
    /// rows supply the account id.
    /// </summary>
    [DenormalizedField("contactsAccounts", "accountId", "@ContactLegacyId as contactId", filter: "{'entityAssociationType':10}")]
    public long OwnerAccountLegacyId { get;set; }
    
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DenormalizedField("contactsCustomers", "customerId", "@ContactLegacyId as contactId",filter: "{'entityAssociationType':0}")]
    
    public long? OwnerCustomerLegacyId { get; set; }
    
    [DenormalizedField("customers", "_id", "@OwnerCustomerLegacyId as id")]
    public DbObjectId OwnerCustomerId { get; set; }
}
