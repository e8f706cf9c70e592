/*
 * Defines sales and operations value sets for returns, refunds, quotes, purchase orders,
 * discounts, suppliers, warehouse locations, stock transfers, adjustments and alerts, pricing
 * rules, fulfillment, payment terms, commissions, orders and marketplace notifications. Most sets
 * step by 10, so their numbers are not contiguous.
 */
namespace TorroZo.Common.Platform.Biz.Sales;

public enum ReturnStatus
{
    Requested = 0,
    Approved = 10,
    Rejected = 20,
    InTransit = 30,
    Received = 40,
    Inspecting = 50,
    Processed = 60,
    Completed = 70,
    /// <summary>
    /// Cancelled is 100, above every other member, so it sorts last by number.
    /// </summary>
    Cancelled = 100
}

public enum ReturnReason
{
    Defective = 0,
    WrongItem = 10,
    NotAsDescribed = 20,
    CustomerChangedMind = 30,
    SizeIssue = 40,
    ArrivedTooLate = 50,
    DamagedInShipping = 60,
    Other = 100
}

public enum ReturnItemCondition
{
    Unopened = 0,
    Opened = 10,
    Used = 20,
    Damaged = 30
}

public enum RefundMethod
{
    OriginalPayment = 0,
    StoreCredit = 10,
    BankTransfer = 20,
    Check = 30
}

public enum RefundStatus
{
    Pending = 0,
    Processing = 10,
    Completed = 20,
    Failed = 30,
    PartialRefund = 40
}

public enum QuoteStatus
{
    Draft = 0,
    Sent = 1,
    Viewed = 2,
    Accepted = 3,
    Declined = 4,
    Expired = 5,
    Converted = 6
}

public enum PurchaseOrderStatus
{
    Draft = 0,
    Pending = 10,
    Approved = 20,
    Ordered = 30,
    PartiallyReceived = 40,
    Received = 50,
    Cancelled = 60
}

/// <summary>
/// Another DiscountType with different members exists in the Old.Promotions namespace; a file's
/// using directives decide which one it gets.
/// </summary>
public enum DiscountType
{
    Percentage = 0,
    FixedAmount = 1,
    FreeShipping = 2
}

public enum SupplierStatus
{
    Active = 0,
    Inactive = 10,
    Suspended = 20,
    Pending = 30
}

public enum LocationType
{
    Storage = 0,
    Picking = 10,
    Receiving = 20,
    Shipping = 30,
    Returns = 40,
    Quarantine = 50,
    Staging = 60
}

public enum StockTransferStatus
{
    Pending = 0,
    InTransit = 10,
    Completed = 20,
    Cancelled = 30
}

public enum StockAdjustmentReason
{
    Received = 0,
    Sold = 10,
    Returned = 20,
    Damaged = 30,
    Lost = 40,
    Expired = 50,
    Correction = 60,
    Transfer = 70,
    Promotion = 80,
    Other = 100
}

public enum StockAlertType
{
    LowStock = 0,
    OutOfStock = 10,
    OverStock = 20,
    ExpiringSoon = 30
}

public enum PriceRuleType
{
    FixedDiscount = 0,
    PercentageDiscount = 1,
    BulkPricing = 2,
    TieredPricing = 3,
    BuyXGetY = 4
}

public enum FulfillmentStatus
{
    Pending = 0,
    Picking = 10,
    Picked = 20,
    Packing = 30,
    Packed = 40,
    ReadyToShip = 50,
    Shipped = 60,
    InTransit = 70,
    OutForDelivery = 80,
    Delivered = 90,
    Cancelled = 100
}

/// <summary>
/// Each Net value equals the number in its name, e.g. (int)PaymentTerms.Net30 is 30, and Immediate
/// is 0.
/// </summary>
public enum PaymentTerms
{
    Immediate = 0,
    Net15 = 15,
    Net30 = 30,
    Net60 = 60,
    Net90 = 90
}

public enum CommissionType
{
    None = 0,
    Percentage = 10,
    Fixed = 20,
    Tiered = 30,
    Hybrid = 40
}

public enum OrderStatus
{
    Open = 0,
    Approved = 10,
    Processing = 20,
    
    /// <summary>
    /// Cancelled is 30 and Completed is 40, so a check such as status &gt;= Cancelled matches both
    /// end states.
    /// </summary>
    Cancelled = 30,
    Completed = 40,
}

public enum MarketplaceNotificationType
{
    /// <summary>
    /// No member is 0, so default(MarketplaceNotificationType) names no notification.
    /// </summary>
    OrderCreated = 10,
    OrderUpdated = 20,
    OrderCancelled = 30,
    PaymentProcessed = 40,
    ItemShipped = 50,
    ItemDelivered = 60,
    InventoryUpdated = 70,
    ProductStatusChanged = 80
}
