/*
 * Declares account constants and enums. The constants are brace-wrapped tokens for building number
 * patterns. The enums cover merchant type, business type, merchant tier and social provider. Every
 * member has an explicit number except in BusinessType.
 */
using System.Text.Json.Serialization;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Each token is wrapped in braces and no token appears inside another; for example "{MM}" is not a
/// substring of "{MMM}" or "{YYYYMMDD}", so a plain text replace of one token leaves the others
/// intact.
/// </summary>
public static class NumberPatternPlaceholders
{
    public const string YYYY = "{YYYY}";
    public const string YY = "{YY}";
    public const string MM = "{MM}";
    public const string MMM = "{MMM}";
    public const string MMMM = "{MMMM}";
    public const string DD = "{DD}";
    public const string YYYYMMDD = "{YYYYMMDD}";
    public const string YYMMDD = "{YYMMDD}";
    public const string SEQUENCE = "{####}";
    public const string SEQUENCE_NO_PAD = "{#}";
    public const string PREFIX = "{PREFIX}";
    public const string MERCHANT_CODE = "{MERCHANT_CODE}";
    public const string RANDOM = "{RANDOM}";
}

public enum MerchantType
{
    Unknown = 0,
    EndUser = 1,
    Partner = 10,
    Genesis = 9999
}

public enum BusinessType
{
    B2c, //business to consumers
    B2b, //business to business
    B2b2c,
}

public enum MerchantTier
{
    Free = 0,
    Starter = 10,
    Pro = 20,
    Team = 30,
    Enterprise = 40
}

public enum SocialProvider
{
    /// <summary>
    /// No member is 0, so default(SocialProvider) is a value with no name.
    /// </summary>
    Google = 1,
    Facebook = 2,
    LinkedIn = 3,
    Microsoft = 4,
    Apple = 5,
    Twitter = 6,
    GitHub = 7,
    WeChat = 8,
    Alipay = 9,
}
