namespace TorroZo.Common.Platform.Biz.Products;


/// <summary>
/// Hybrid means several of the models above combined, so one value cannot say which ones.
/// </summary>
public enum PricingModel
{
    General = 0, // Default generic pricing model with no advanced settings
    FlatRate = 10, // Subscription has one fixed price no matter how many users it has
    PerUser = 20, // Subscription price calculated on user basis
    PerFeature = 30,   // Subscription price calculated on features basis
    Tiered = 40, // Subscription has various price tiers based on number of users in each tier, e.g.: $10 for max 5 users, $12 for max 10 users, etc.
    UsageBased = 50, // e.g.: $0.10 per API call, $10 per GB uploaded, etc.
    Hybrid = 60, // Combination of any of the above pricing models
}

public enum PriceType
{
    FixedPrice = 0,
    Subscription = 10,
}

/// <summary>
/// Other is 20 and sits between the general values and the subscription values from 30 up.
/// </summary>
public enum PricePurpose
{
    General = 0, // Default value, normal price
    HistoricalPrice = 10,

    Other = 20, // anything else, which we don't know yet or it's not handled.
    // when subscription price is applied
    SubscriptionRecurring = 30,
    ContractTerm = 40,
    SetupFee = 50,
    TrialPeriod = 60
}

/// <summary>
/// Product kinds take blocks of ten. The specification template is listed as a product type too.
/// </summary>
public enum ProductType
{
    PhysicalProduct = 0,
    DigitalProduct = 10,
    ServiceProduct = 20,
    ProductSpecificationTemplate = 30,
    SubscriptionProduct =40,
    ContractProduct = 50
}

public enum PriceChangeReason
{
    InternalPriceCorrection = 0,
    NormalPriceUpdate = 1,
    MeasureUnitChange = 10,
    TierPriceGroupChange = 20,
    CurrencyChange = 30,
    Other = 99
}


public enum ProductPriceDisplayType
{
    BaseUnitPrice = 0,
    StockUnitPrice = 10,
}
