/*
 * Tax enums for class, computation mode, filing frequency, pricing mode and rounding mode;
 * explicit values keep each member's integer fixed if members are reordered.
 */
using FluentValidation;
using TorroZo.Restme.Utils;

namespace TorroZo.Biz.Tax;

public enum TaxClass
{
    Standard = 0,
    Reduced = 1,
    Exempt = 2,
    Digital = 3,
    Physical = 4
}

public enum TaxComputationMode
{
    FULL = 0,
    SIMPLE = 1
}

public enum TaxFilingFrequency
{
    Monthly = 0,
    Quarterly = 1,
    Annual = 2
}

public enum TaxPricingMode
{
    Exclusive = 0,
    Inclusive = 1
}

public enum TaxRoundingMode
{
    HalfUp = 0,
    Bankers = 1
}
