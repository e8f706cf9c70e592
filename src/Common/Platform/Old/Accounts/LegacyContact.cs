/*
 * Maps a contacts record. Personal and phone fields are stored on the record itself. The login
 * email, status, account and merchant ids, merchant name and customer id come from
 * DenormalizedField lookups. UserLegacyId is looked up from contactsUsers by this record's
 * LegacyId, and PrimaryEmail and Status then key on it, so the chain runs contactsUsers first,
 * then users.
 */
using System;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Old.Accounts;

[DbCollection("contacts")]
public class LegacyContact : LegacyBaseEntity
{
    [DenormalizedField("contactsUsers", "userId", "@LegacyId as contactId")]
    public long UserLegacyId { get; set; }
    public ContactSalutation? Salutation { get; set; }
    public required string FirstName { get; set; }
    public string? MiddleName { get; set; }
    public string? LastName { get; set; }
    public Gender? Gender { get; set; }
    public DateTime? Birthday { get; set; }
    public string? Occupation { get; set; }
    public string? Department { get; set; }
    [DenormalizedField("users", "email", "@UserLegacyId as id")]
    public string? PrimaryEmail { get; set; }
    [DenormalizedField("users", "status", "@UserLegacyId as id")]
    public EntityStatus Status { get; set; }
    public string? HomePhoneNumber { get; set; }
    public string? WorkPhoneNumber { get; set; }
    public string? MobilePhoneNumber { get; set; }
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? LastUpdatedOnUtc { get; set; }
    /// <summary>
    /// OwnerAccountLegacyId and AssociatedAccountLegacyId read the same contactsAccounts field by
    /// the same key. They differ only in the entityAssociationType filter, which is 10 here and 0
    /// below.
    /// </summary>
    [DenormalizedField("contactsAccounts", "accountId", "@LegacyId as contactId", filter: "{'entityAssociationType':10}")]
    public long? OwnerAccountLegacyId { get; set; }
    [DenormalizedField("contactsAccounts", "accountId", "@LegacyId as contactId", filter: "{'entityAssociationType':0}")]
    public long? AssociatedAccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@AssociatedAccountLegacyId as id")]
    public DbObjectId? AssociatedMerchantId { get; set; }
    /// <summary>
    /// OwnerMerchantId and OwnerMerchantName share the OwnerAccountLegacyId key, so both come from
    /// the same torroZoAccounts record.
    /// </summary>
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountLegacyId as id")]
    public DbObjectId? OwnerMerchantId { get; set; }
    [DenormalizedField("torroZoAccounts", "name", "@OwnerAccountLegacyId as id")]
    public string? OwnerMerchantName { get; set; }
    [DenormalizedField("contactsCustomers", "customerId", "@LegacyId as contactId", filter: "{'entityAssociationType':0}")]
    
    public long? OwnerCustomerLegacyId { get; set; }
    [DenormalizedField("customers", "_id", "@OwnerCustomerLegacyId as id")]
    public DbObjectId? OwnerCustomerId { get; set; }
}
