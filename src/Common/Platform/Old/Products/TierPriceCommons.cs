namespace TorroZo.Common.Platform.Old.Products;

public enum PriceTargetType
{
    Product = 0,
    Subscription = 10
}

/// <summary>
/// Members are not unique by value here, so converting a number back to a name can give either
/// member that shares it.
/// </summary>
public enum TierPriceChangeType
{
    InternalPriceCorrection = 0,
    NormalPriceUpdate = 1,
    MeasureUnitChange = 10,
    TierPriceGroupChange = 20,
    CurrencyChange = 30,
    Other = 20
}
