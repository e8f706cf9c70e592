/*
 * How strongly a permission is guarded, rising from None (0, the default) to Critical.
 */
namespace TorroZo.Common.Platform.Security;

public enum PermissionProtectionLevel
{
    None = 0,
    Standard = 1,
    System = 2,
    Critical = 3
}
