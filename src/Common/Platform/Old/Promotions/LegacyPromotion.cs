/*
 * Describes a promotion: its name, texts, type, active date range and flags, plus the account,
 * site, sales channel, shipping method, country and payment solution it applies to. Each of those
 * scopes is held twice: once as a legacy long id, and once as an object id that DenormalizedField
 * looks up from the target collection by that long id. The long id must therefore be set before
 * the lookup runs. The display names at the end carry no storage attributes and must be given when
 * the object is built.
 */
namespace TorroZo.Common.Platform.Old.Promotions;

using Payments;
using Sales;

[DbCollection("promotions")]
public class LegacyPromotion : LegacyBaseEntity
{
    [DbField]
    public required string      Name                            { get; set; }


    [DbField("accountId")]
    public long      OwnerAccountLegacyId                                  { get; set; }
    /// <summary>
    /// Unlike the object ids below, this one has no DbField name and is not nullable.
    /// </summary>
    [DenormalizedField("torroZoAccounts", "_id", $"@{nameof(OwnerAccountLegacyId)} as id"
    )]
    public DbObjectId      OwnerMerchantId                                  { get; set; }


    [DbField("siteId")]
    public long             SiteLegacyId                      { get; set; }

    /// <summary>
    /// The copied _id is stored under siteObjectId. The same pattern repeats for the sales channel,
    /// shipping method, country and payment solution.
    /// </summary>
    [DenormalizedField("oSites", "_id", $"@{nameof(SiteLegacyId)} as id"
    )]
    [DbField("siteObjectId")]
    public DbObjectId?             SiteId                      { get; set; }


    [DbField("salesChannelId")]
    public long             SalesChannelLegacyId                      { get; set; }

    [DenormalizedField("salesChannels", "_id",
        $"@{nameof(SalesChannelLegacyId)} as id"
    )]
    [DbField("salesChannelObjectId")]
    public DbObjectId?             SalesChannelId                      { get; set; }


    [DbField("shippingMethodId")]
    public long             ShippingMethodLegacyId                      { get; set; }

    [DenormalizedField("shippingMethods", "_id",
        $"@{nameof(ShippingMethodLegacyId)} as id"
    )]
    [DbField("shippingMethodObjectId")]
    public DbObjectId?             ShippingMethodId                      { get; set; }


    [DbField("countryId")]
    public long             CountryLegacyId                      { get; set; }

    [DenormalizedField("countries", "_id",
        $"@{nameof(CountryLegacyId)} as id"
    )]
    [DbField("countryObjectId")]
    public DbObjectId?             CountryId                      { get; set; }


    [DbField("paymentSolutionId")]
    public long PaymentSolutionLegacyId { get; set; }
    [DenormalizedField("paymentSolutions", "_id",
        $"@{nameof(PaymentSolutionLegacyId)} as id"
    )]
    [DbField("paymentSolutionObjectId")]
    public DbObjectId?             PaymentSolutionId                     { get; set; }


    [DbField]
    public DateTime         StartFromUtc                    { get; set; }


    [DbField]
    public DateTime         EndOnUtc                        { get; set; }


    [DbField]
    public LegacyPromotionType PromotionType                   { get; set; }
   
    [DbField]
    public required string      ShortDescription                { get; set; }


    [DbField]
    public required string      FullDescription                 { get; set; }
    



    [DbField]
    public bool             RequirePromotionCode            { get; set; }


    [DbField]
    public bool             CanBeAppliedWithOtherPromotions { get; set; }
    



    /// <summary>
    /// Read-only text of PromotionType, built by the enum's ToString on each read; it has no setter
    /// and no DbField.
    /// </summary>
    public string           PromotionTypeTxt                { get => PromotionType.ToString(); }
    /// <summary>
    /// These names have no DbField or lookup here, so whoever builds the object must supply them;
    /// required forces each one into the initializer.
    /// </summary>
    public required string               SiteName                        { get; set; }
    public required string               SalesChannelName                { get; set; }
    public required string               ShippingMethodName              { get; set; }
    public required string               CountryName                     { get; set; }
    public required string               PaymentSolutionName             { get; set; }
}
