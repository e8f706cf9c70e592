/*
 * Grant flows an app client may use; no member is 0, so the default value is unnamed.
 */
namespace TorroZo.Common.Platform.Security;

public enum AppClientGrantType
{
    ClientCredentials = 1,
    AuthorizationCode = 2,
    Implicit = 3
}
