/*
 * Defines shared directory value sets for gender, salutations, tag types, business priority,
 * recurring cycle periods, address purposes and currency types.
 */
namespace TorroZo.Common.Platform.Directory;

public enum Gender
{
    Unspecified = 0,
    Male = 1,
    Female = 2
}

public enum ContactSalutation
{
    Unknown = 0,
    Mr = 10,
    Ms = 20,
    Mrs = 30,
    Miss = 40,
    Dr = 50,
    Prof = 60
}


public enum TagType
{
    General = 0,
    EmailTag = 10,
    EmailContentTag = 20
}

public enum BusinessPriority
{
    /// <summary>
    /// Low is -10, so default(BusinessPriority) is Normal, not Low.
    /// </summary>
    Low = -10,
    Normal = 0,
    Important = 10,
    High = 20,
    Urgent = 30,
    Critical = 90
}

public enum RecurringCyclePeriod
{
    NotApplicable = 0,
    Second = 1,
    Minute = 2,
    Hour = 3,
    Day = 10,
    Week = 20,
    Month = 30,
    Year = 40
}

public enum AddressPurpose
{
    PremiseLocation = 0,
    ShippingAddress = 10,
    BillingAddress = 20
}

public enum CurrencyType
{
    FiatCurrency = 0,
    VirtualCurrency = 10,
    CryptoCurrency = 11
}
