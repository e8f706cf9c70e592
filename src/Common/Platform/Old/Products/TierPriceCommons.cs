/*
 * Defines price target kinds and tier price change kinds. The change kinds match PriceChangeReason
 * in Biz.Products member for member.
 */
namespace TorroZo.Common.Platform.Old.Products;

public enum PriceTargetType
{
    Product = 0,
    Subscription = 10
}

public enum TierPriceChangeType
{
    InternalPriceCorrection = 0,
    NormalPriceUpdate = 1,
    MeasureUnitChange = 10,
    TierPriceGroupChange = 20,
    CurrencyChange = 30,
    Other = 99
}
