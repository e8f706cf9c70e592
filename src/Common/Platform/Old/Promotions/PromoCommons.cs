namespace TorroZo.Common.Platform.Old.Promotions;

public enum LegacyPromotionType
{
    ItemUnitPriceDiscount = 10, // Discount on item unit prices.
    TotalOrderDiscount = 20, // Discount on total price of all items in order.
    ShippingCostDiscount = 30, // Discount for shipping service charges.
    BundleDiscount = 40, // Multiple items at a set precise number of items bestowed with a special discounted price.
    BuyXGetYDiscount = 50, // Customer buy item one get set amount of some other items free or at a discount.

    /// <summary>
    /// This offer can be used only once per account.
    /// </summary>
    LimitPerAccountDiscount = 60, // This is only when ever somebody register with an account, he or she will get 
    // this offer which will can be taken or used only once per account
}

/// <summary>
/// This shares its name with Sales.DiscountType, but the members and values differ. For example,
/// here 10 is a fixed amount, while there FixedAmount is 1.
/// </summary>
public enum DiscountType
{
    FixedDiscountAmount = 10, // Fixed amount of discount e.g.: US$ 10
    FixedDiscountPercent = 20, // Generally a discount percent e.g.: 10%
    /// <summary>
    /// This sets the price to the given value whatever the base price was. For example, a base of
    /// 25 with 10 gives 10.
    /// </summary>
    PriceOverwrite = 30, // Set a fix price for calc - regardless whatever the price was from the base: e.g.: US$ 10

}
