/*
 * Describes one criterion of a promotion: the product, variant, customer group, categories, site,
 * sales channel, shipping method, country and payment solution it targets. It also holds a
 * discount amount and type, item-count and order-value bounds, and bounds on the customer's past
 * orders. Promotion and display details are repeated as stored copies. Extra customer and product
 * id lists live as JSON text, which AdditionalCriteria turns into a PromotionAdditionalCriteria
 * object on read and back into text on write.
 */
namespace TorroZo.Common.Platform.Old.Promotions;

using TorroZo;
using Payments;

[DbCollection("promotionCriteria")]
public class LegacyPromotionCriterion : LegacyBaseEntity
{
    /// <summary>
    /// Ties this criterion to its promotion by legacy long id; neither this field nor any
    /// Associated id in this class has an object-id lookup.
    /// </summary>
    [DbField]
    public long            PromotionId               {
                           get;
                           set; }

    [DbField]
    public long            AssociatedProductId   {
                           get;
                           set; }

    [DbField]
    public long            AssociatedProductVariantId
                           {                                  
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedCustomerGroupId
                           {
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedSiteProductCategoryId
                           {         
                           get;
                           set;
    }

    [DbField]
    public long
        AssociatedExcludedProductCategoryId         {
                                                   get;
                                                   set;
    }

    [DbField]
    public long             AssociatedShippingMethodId
    {                                  
                           get;
                           set;
    }

    /// <summary>
    /// Stored as a bare number whose meaning comes from DiscountType; this class applies neither
    /// value.
    /// </summary>
    [DbField]
    public decimal          Discount                  {
                           get;
                           set;
    }

    [DbField]
    public DiscountType      DiscountType                     {
                                                            get;
                                                            set;
    }

    /// <summary>
    /// Quantity and order-value bounds are stored as pairs, and nothing here checks that a minimum
    /// is not above its maximum.
    /// </summary>
    [DbField]
    
    public int MinimumItemQuantity           {
                           get;
                           set;
    }

    [DbField]
    public int MaximumItemQuantity           {
                           get;
                           set;
    }

    [DbField]
    public decimal          MinimumOrderValue         {
                           get;
                           set;
    }

    [DbField]
    public decimal          MaximumOrderValue         {
                           get;
                           set;
    }

    /// <summary>
    /// This flag, the From and To dates, and the history count and value bounds together describe a
    /// condition on earlier orders; nothing in this class evaluates it.
    /// </summary>
    [DbField]
    public bool           HistoryOrderLookupRequired     {
                           get;
                           set;
    }

    [DbField]
    public DateTime         HistoryOrderLookupFromUtc      {
                           get;
                           set;
    }

    [DbField]
    public DateTime         HistoryOrderLookupToUtc        {
                           get;
                           set;
    }

    [DbField]
    public int   MinimumHistoryOrderCount     {
                           get;
                           set;
    }

    [DbField]
    public int   MaximumHistoryOrderCount     {
                           get;
                           set;
    }

    [DbField]
    public decimal          MinimumHistoryOrderValue  {
                           get;
                           set;
    }

    [DbField]
    public decimal          MaximumHistoryOrderValue  {
                           get;
                           set;
    }

    /// <summary>
    /// Backing text for AdditionalCriteria, which reads and rewrites this string.
    /// </summary>
    [DbField]
    public required string AdditionalCriteriaInJson          {
                           get;
                           set;
    }

    [DbField]
    public required string          PromotionName          {
                           get;
                           set;
    }

    [DbField]
    public LegacyPromotionType      LegacyPromotionType {
                           get;
                           set;
    }

    [DbField]
    public bool             RequirePromotionCode     {
                           get;
                           set;
    }

    [DbField]
    public long            AccountId                 {
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedSiteId               {
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedSalesChannelId      {
                           get;
                           set;
    }

    [DbField]
    public required string AssociatedSalesChannelName     {
                           get;
                           set;
    }

    [DbField]
    public required string AssociatedShippingMethodName            {
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedCountryId          {
                           get;
                           set;
    }

    [DbField]
    public required string AssociatedCountryName            {
                           get;
                           set;
    }

    [DbField]
    public long            AssociatedPaymentSolutionId  {
                           get;
                           set;
    }

    [DbField]
    public TorroZo.Common.Platform.Payments.PaymentSolutionType AssociatedPaymentSolutionType         {
                           get;
                           set;
    }

    /// <summary>
    /// Promotion dates and status are copied here as stored values, separate from the ones on the
    /// promotion record.
    /// </summary>
    [DbField]
    public DateTime         PromotionStartOnUtc                  {
                           get;
                           set;
    }

    [DbField]
    public DateTime         PromotionEndOnUtc                    {
                           get;
                           set;
    }

    [DbField]
    public required string          PromotionShortDescription  {
                           get;
                           set;
    }

    [DbField]
    public EntityStatus      PromotionStatus                   {
                           get;
                           set;
    }

    /// <summary>
    /// ProductName, VariantName and the category and group names are display copies for the
    /// associated ids above, and must be given when the object is built.
    /// </summary>
    [DbField]
    public required string          ProductName                {
                           get;
                           set;
    }

    [DbField]
    public required string          AssociatedCustomerGroupName  {
                           get;
                           set;
    }

    [DbField]
    public required string          VariantName                {
                           get;
                           set;
    }

    [DbField]
    public required string          SiteProductCategoryName            {
                           get;
                           set;
    }

    [DbField]
    public required string          AssociatedExcludedProductCategoryName   {
                           get;
                           set;
    }

    /// <summary>
    /// Every read deserializes AdditionalCriteriaInJson into a new object, so changes to that
    /// object's lists do not alter the stored text until the object is assigned back. For example,
    /// adding an id to ExcludedProductIds on a read result and then reading again still returns the
    /// old lists. Assigning null writes null into the text, and null text reads back as null.
    /// </summary>
    public PromotionAdditionalCriteria? AdditionalCriteria
    {
        get => AdditionalCriteriaInJson != null ? 
            AdditionalCriteriaInJson.JsonDeserialize<PromotionAdditionalCriteria>()
            : null;
        set => 
            AdditionalCriteriaInJson = value != null ? ObjectUtils.JsonSerialize(value) : null;
    }

    /// <summary>
    /// Enum name of DiscountType as text, computed on each read and not stored.
    /// </summary>
    public string DiscountTypeTxt => DiscountType.ToString();
}

/// <summary>
/// The shape held in AdditionalCriteriaInJson. All three lists are required, so a new instance must
/// set each one, even if it is empty.
/// </summary>
public class PromotionAdditionalCriteria
{
    public required List<long> ExcludedCustomerIds { get; set; }
    public required List<long> LimitedToCustomerIds { get; set; }
    public required List<long> ExcludedProductIds { get; set; }
}
