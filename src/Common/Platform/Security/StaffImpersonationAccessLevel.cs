/*
 * Impersonation access tiers, rising from None (0, the default) to Emergency.
 */
namespace TorroZo.Common.Platform.Security;

public enum StaffImpersonationAccessLevel
{
    None = 0,
    ReadOnly = 1,
    Limited = 2,
    Full = 3,
    Emergency = 4
}
