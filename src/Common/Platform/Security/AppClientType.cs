/*
 * Kinds of app client; Unknown is 0, so unset values read as Unknown.
 */
namespace TorroZo.Common.Platform.Security;

public enum AppClientType
{
    Unknown = 0,
    InternalAppClient = 1,
    MerchantAppClient = 2,
    CustomerAppClient = 3
}
