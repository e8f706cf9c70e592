/*
 * Repeats Directory.CurrencyType member for member and adds activity statuses numbered in steps of
 * 10.
 */
namespace TorroZo.Common.Platform.Old.Directory;

public enum CurrencyType
{
    FiatCurrency = 0,
    VirtualCurrency = 10,
    CryptoCurrency = 11
}

public enum ActivityStatus
{
    NotStarted = 0,
    InProgress = 10,
    Paused = 20,
    Stopped = 30,
    Completed = 40
}
