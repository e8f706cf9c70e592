/*
 * Kinds of permission change an audit entry can record, covering both single and bulk changes.
 */
namespace TorroZo.Common.Platform.Security;

public enum PermissionAuditAction
{
    PermissionGranted = 1,
    PermissionRevoked = 2,
    PermissionsReset = 3,
    RoleChanged = 4,
    BulkPermissionUpdate = 5
}
