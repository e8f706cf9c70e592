/*
 * Maps a customers record. The country and the sales channel each keep a stored legacy id, plus an
 * object id and a name looked up by that id and written under their own field names. The owning
 * merchant's id and name are looked up from torroZoAccounts by OwnerAccountId.
 */
using System;
using TorroZo.Common.Platform.Biz.Customers;

namespace TorroZo.Common.Platform.Old.Customers;

[DbCollection("customers")]
public class LegacyCustomer : LegacyBaseEntity
{
    public DateTime CreatedOnUtc { get; set; }
    [DbField("countryId")]
    public long? CountryLegacyId { get; set; }
    /// <summary>
    /// Stored as legacyCountryName; this and legacyCountryObjectId both come from the countries
    /// record whose id equals CountryLegacyId.
    /// </summary>
    [DbField("legacyCountryName")]
    [DenormalizedField("countries", "name", "@CountryLegacyId as id")]
    public string? CountryName { get; set; }
    [DbField("legacyCountryObjectId")]
    [DenormalizedField("countries", "_id", "@CountryLegacyId as id")]
    public DbObjectId? CountryId { get; set; }
    public long OwnerAccountId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@OwnerAccountId as id")]
    public DbObjectId OwnerMerchantId { get; set; }
    [DenormalizedField("torroZoAccounts", "name", "@OwnerAccountId as id")]
    public string? OwnerMerchantName { get; set; }
    /// <summary>
    /// Nullable, so a customer may carry no sales channel id.
    /// </summary>
    [DbField("associatedSalesChannelId")]
    public long? AssociatedSalesChannelLegacyId { get; set; }
    [DenormalizedField("salesChannels", "_id", "@AssociatedSalesChannelLegacyId as id")]
    [DbField("associatedSalesChannelObjectId")]
    public DbObjectId? AssociatedSalesChannelId { get; set; }
    [DenormalizedField("salesChannels", "name", "@AssociatedSalesChannelLegacyId as id")]
    [DbField("associatedSalesChannelNameObjectId")]
    public string? AssociatedSalesChannelName { get; set; }
    public bool BusinessTaxNumberVerified { get; set; }
    public bool EuTaxReverseChargeAllowed { get; set; }
    /// <summary>
    /// Text fields default to an empty string, so a newly built customer holds no null in them
    /// unless one is assigned.
    /// </summary>
    public string Name { get; set; } = string.Empty;
    public CustomerBusinessType BusinessType { get; set; }
    public string OfficePhone { get; set; } = string.Empty;
    public string WebsiteUrl { get; set; } = string.Empty;
    public string PrimaryEmail { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string BusinessTaxNumber { get; set; } = string.Empty;
}
