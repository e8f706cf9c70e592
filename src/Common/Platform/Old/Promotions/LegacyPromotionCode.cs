/*
 * Holds one promotion code with its usage limit and count, optional restrictions to an account,
 * customer or contact, and copies of its promotion's name, description, dates, type, status and
 * scope ids. All fields are plain stored values, and none uses a DenormalizedField lookup, so the
 * copied promotion details stay exactly as written.
 */
namespace TorroZo.Common.Platform.Old.Promotions;

[DbCollection("promotionCodes")]
public class LegacyPromotionCode : LegacyBaseEntity
{
    [DbField]
    public required string Code                            { get; set; }
   
    [DbField]
    public long  PromotionId                    { get; set; }


    /// <summary>
    /// UsageLimit and Usage are stored side by side; this class neither increments Usage nor
    /// compares it with the limit.
    /// </summary>
    [DbField]
    public int   UsageLimit                     { get; set; }
 
    [DbField]
    public int   Usage                          { get; set; }

    [DbField]
    
    public long            OnlyForAccountId       { get; set; }
      
    [DbField]
    
    public long            OnlyForCustomerId      { get; set; }

    [DbField]
    public long             OnlyForContactId       { get; set; }

   
    [DbField]
    public DateTime CreatedOnUtc                 { get; set; }


    [DbField]
    public long  AccountId                      { get; set; }


    [DbField]
    public required string PromotionName                    { get; set; }
  

    [DbField]
    public required string PromotionShortDescription        { get; set; }


    [DbField]
    public DateTime StartFromUtc                { get; set; }


    [DbField]
    public DateTime EndOnUtc                  { get; set; }


    [DbField]
    public LegacyPromotionType PromotionType                 { get; set; }


    [DbField]
    public EntityStatus PromotionStatus               { get; set; }


    [DbField]
    
    public bool  CanBeAppliedWithOtherPromotions    { get; set; }


    [DbField]
    
    public long SiteId                    { get; set; }


    [DbField]
    
    public long  SalesChannelId                 { get; set; }

    [DbField]
    public long            ShippingMethodId               { get; set; }
    
    [DbField]
    
    public long             CountryId                      { get; set; }
  

    [DbField]
    public long  PaymentSolutionId              { get; set; }


    [DbField]
    public required string OnlyForAccountName              { get; set; }


    [DbField]
    public required string OnlyForCustomerName             { get; set; }


    /// <summary>
    /// The contact's name is kept as first and last parts, while the account and the customer each
    /// have a single name.
    /// </summary>
    [DbField]
    public required string OnlyForContactFirstName             { get; set; }


    [DbField]
    public required string OnlyForContactLastName             { get; set; }
}
