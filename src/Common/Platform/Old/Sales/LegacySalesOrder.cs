/*
 * Describes a sales order header: status, customer, channel, addresses, currencies, payment and
 * shipping choices, notes, stock location and money amounts. Each amount is kept as an
 * excluding-tax part and a tax part. Both addresses are copied whole from the addresses collection
 * by their ids, and the line items are gathered from salesOrderItems by this order's legacy id.
 */
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Old.Sales;

using Biz.Sales;
using Biz.Shipping;
using TorroZo.Common.Platform.Directory;

[DbCollection("salesOrders")]
public class LegacySalesOrder : LegacyBaseEntity
{
    
    [DbField]
    public OrderStatus OrderStatus  { get; set; }


    [DbField]
    public long AccountId           { get; set; }
    


    [DbField]
    public long CustomerId          { get; set; }
    


    [DbField]
    public long CustomerContactId   { get; set; }


    [DbField]
    public long SalesChannelId      { get; set; }
    



    /// <summary>
    /// Key for the ShippingAddress lookup below; the address object itself has no DbField of its
    /// own.
    /// </summary>
    [DbField]
    public long ShippingAddressId   { get; set; }

    /// <summary>
    /// The "*" argument copies the whole address record whose id equals ShippingAddressId.
    /// </summary>
    [DenormalizedField("addresses", "*", $"@{nameof(ShippingAddressId)} as id")]
    public Address ShippingAddress   { get; set; }
    /// <summary>
    /// Same lookup as the shipping address, keyed by BillingAddressId; the two ids may point to the
    /// same record.
    /// </summary>
    [DbField]
    public long BillingAddressId      { get; set; }
    [DenormalizedField("addresses", "*", $"@{nameof(BillingAddressId)} as id")]
    public Address BillingAddress      { get; set; }
    [DbField]
    public long CurrencyId          { get; set; }
    


    
    [DbField]
    public long BaseCurrencyId      { get; set; }
    


    /// <summary>
    /// Stored alongside CurrencyId and BaseCurrencyId; no amount in this class is converted with
    /// it.
    /// </summary>
    [DbField]
    public decimal CurrencyRateToBaseCurrency      { get; set; }
    




    [DbField]
    public required string CustomerVatNumber         { get; set; }


    [DbField]
    public required string PurchaseOrderReference     { get; set; }
    



    /// <summary>
    /// The amounts from here down to the order totals are stored as given. This class does not add
    /// items, discounts, shipping and charges into OrderTotalExclTax or OrderTotalTax.
    /// </summary>
    [DbField]
    public decimal ItemsSubtotalExclTax    { get; set; }


    [DbField]
    public decimal ItemsSubtotalTax { get; set; }
    


    [DbField]
    public decimal ItemLevelDiscountExclTax         { get; set; }


    [DbField]
    public decimal ItemLevelDiscountTax             { get; set; }
    


    [DbField]
    public decimal OrderLevelDiscountExclTax    { get; set; }



    [DbField]
    public decimal OrderLevelDiscountTax        { get; set; }
    



    [DbField]
    public decimal ShippingCostExclTax          { get; set; }


    [DbField]
    public decimal ShippingCostTax              { get; set; }
    


    [DbField]
    public decimal ShippingCostDiscountTax      { get; set; }



    [DbField]
    public decimal ShippingCostDiscountExclTax  { get; set; }
    




    [DbField]
    public decimal PaymentAdditionalChargesExclTax      { get; set; }


    [DbField]
    public decimal PaymentAdditionalChargesTax          { get; set; }
    



    [DbField]
    public decimal OrderTotalExclTax            { get; set; }


    [DbField]
    public decimal OrderTotalTax                { get; set; }
    



    [DbField]
    public DateTime  CreatedOnUtc                { get; set; }
    



    [DbField]
    public DateTime UpdatedOnUtc                { get; set; }
    



    [DbField]
    public ShippingFulfillmentStatus  FulfillmentStatus            { get; set; }
    




    /// <summary>
    /// A stored flag; no tax amount in this class is zeroed or recomputed from it.
    /// </summary>
    [DbField]
    public bool OrderTaxReverseCharged             { get; set; }
    



    [DbField]
    public long PaymentSolutionId    { get; set; }


    [DbField]
    public long PaymentMethodId    { get; set; }
    


    [DbField]
    public long CreatedByOperatorUserId { get; set; }
    



    [DbField]
    public long ShippingMethodId             { get; set; }


    [DbField]
    public required string ShippingMethodName       { get; set; }
    


    [DbField]
    public required string CustomerNote        { get; set; }
    



    /// <summary>
    /// Still mapped and required, so every initializer must set it, and each use raises the
    /// compiler's obsolete warning.
    /// </summary>
    [DbField]
    [Obsolete("This property was never used, use OrderDiscountRecordInJson instead")]
    public required string AppliedCouponCodesInString { get; set; }
    

    /// <summary>
    /// Kept as raw JSON text; no typed accessor reads it here.
    /// </summary>
    [DbField]
    public required string OrderDiscountRecordInJson         { get; set; }
    



    /// <summary>
    /// Stored as a legacy long id with no lookup.
    /// </summary>
    [DbField]
    public long OrderStockLocationId        { get; set; }
    



    /// <summary>
    /// Filled from "salesOrderItems" whose orderId equals this order's LegacyId, so each line must
    /// hold its parent's legacy id to appear here.
    /// </summary>
    [DenormalizedCollection("salesOrderItems", $"@{nameof(LegacyId)} as orderId")]
    public required List<LegacySalesOrderItem> OrderItems { get; set; }
}
