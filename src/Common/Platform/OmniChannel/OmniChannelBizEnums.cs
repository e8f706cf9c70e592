namespace TorroZo.Common.Platform.OmniChannel;

/// <summary>
/// Values go up in tens from 10, so 0 is none of these types.
/// </summary>
public enum OeSterlingAccountType
{
    Standard = 10,
    Premium = 20,
    Enterprise = 30,
    Trial = 40,
    Development = 50,
    Reseller = 60
}

/// <summary>
/// Values start at 10, so the default 0 is not a valid status.
/// </summary>
public enum OeSterlingAccountStatus
{
    Active = 10,
    Suspended = 20,
    Locked = 30,
    PendingVerification = 40,
    Closed = 50
}

/// <summary>
/// These are the kinds of billable or metered use. Values go up in tens from 10 to 120.
/// </summary>
public enum OeSterlingUsageType
{
    ProductFeedPublication = 10,
    OrderProcessing = 20,
    InventorySync = 30,
    ShippingCalculation = 40,
    PaymentProcessing = 50,
    ApiCall = 60,
    DataStorage = 70,
    AnalyticsQuery = 80,
    CustomerSupport = 90,
    PremiumFeature = 100,
    StockAllocation = 110,
    OmnichannelOrchestration = 120
}

// Enhanced billing enums
public enum AlertSeverity
{
    Info = 10,
    Warning = 20,
    Critical = 30
}

public enum SalesChannelType
{
    /// <summary>
    /// Unknown is -1, so 0 is DirectStore. A channel type that was never set reads as DirectStore,
    /// not Unknown.
    /// </summary>
    Unknown = -1,
    DirectStore = 0,
    Marketplace = 1,
    Affiliate = 2,
    Reseller = 3,
    Social = 4,
    Mobile = 5,
    Retail = 6,
    Wholesale = 7,
    DropShipping = 8,
    Api = 9
}

/// <summary>
/// These say who collects the funds. Escrow holds them until delivery is confirmed.
/// </summary>
public enum MarketplacePaymentType
{
    PlatformManaged = 10, // We handle payment collection and distribution
    Escrow = 20, // Funds held in escrow until delivery confirmation
    DirectToMerchant = 30, // Direct payment from buyer to merchant
    SplitPayment = 40 // Payment split between platform and merchant
}

public enum ShippingProviderConfigurationStatus
{
    NotConfigured = 0,
    PartiallyConfigured = 10, // Some settings done but not complete
    FullyConfigured = 20, // All required settings completed
    ConfigurationFailed = 30 // Configuration attempt failed
}

// Stock Allocation Business Enums
public enum StockAllocationStrategy
{
    Manual = 10, // Manual allocation management
    AutoBalanced = 20, // Automatic balanced distribution
    PerformanceBased = 30, // Based on channel performance
    ProfitOptimized = 40 // Optimized for maximum profit
}

/// <summary>
/// Percentage reads its value as a share of total inventory. For example, 20 with 500 units gives
/// 100.
/// </summary>
public enum SalesChannelStockAllocationType
{
    Fixed = 10, // Fixed quantity allocation
    Percentage = 20, // Percentage of total inventory
    Dynamic = 30, // Dynamic based on performance
    Unlimited = 40 // Unlimited allocation (subject to availability)
}

/// <summary>
/// InStock is 15, between Available and InTransit.
/// </summary>
public enum SalesChannelStockStatus
{
    Available = 10,
    InStock = 15,
    InTransit = 20,
    AtFulfillmentCenter = 30,
    LowStock = 40,
    OutOfStock = 50,
    Suspended = 60
}

public enum StockAllocationAlertType
{
    LowStock = 10,
    OutOfStock = 20,
    RestockRequired = 30,
    TransferFailed = 40,
    AllocationExceedsInventory = 50
}

public enum SalesChannelFulfillmentType
{
    MerchantFulfilled = 10,
    PlatformFulfilled = 20,
    DropShipping = 30,
    Hybrid = 40
}

public enum PaymentMethodType
{
    CreditCard = 10,
    BankTransfer = 20,
    DigitalWallet = 30,
    Cryptocurrency = 40,
    Cash = 50,
    BuyNowPayLater = 60
}

public enum ShippingProviderType
{
    Courier = 10,
    Postal = 20,
    Regional = 30,
    Marketplace = 40,
    LastMile = 50,
    International = 60,
    Freight = 70
}
