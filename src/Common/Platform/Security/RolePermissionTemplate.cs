using TorroZo;

namespace TorroZo.Common.Platform.Security
{
    /// <summary>
    /// Template defining default permissions for a PlatformRole
    /// Used for dynamic provisioning and auto-assignment of permissions during staff onboarding
    /// </summary>
    [DbCollection("security_role_permission_templates")]
    public class RolePermissionTemplate : BaseEntity
    {
        /// <summary>
        /// The role this template applies to (SuperAdmin, Administrator, PartnerUser, Merchant, Customer)
        /// </summary>
        public PlatformRole Role { get; set; }

        /// <summary>
        /// List of individual permission IDs (DbObjectIds) automatically granted to users with this role
        /// </summary>
        public List<DbObjectId> PermissionIds { get; set; } = new();

        /// <summary>
        /// List of permission group IDs (DbObjectIds) auto-applied for this role
        /// </summary>
        public List<DbObjectId> PermissionGroupIds { get; set; } = new();

        /// <summary>
        /// Whether this role inherits permissions from a parent role
        /// If true, use ParentRole to determine inheritance
        /// </summary>
        public bool InheritsFromRole { get; set; }

        /// <summary>
        /// The parent role from which permissions are inherited
        /// Only used if InheritsFromRole = true
        /// E.g., Administrator inherits from PartnerUser, which inherits from Merchant
        /// </summary>
        public PlatformRole? ParentRole { get; set; }

        /// <summary>
        /// Whether this template is active and should be applied for this role
        /// </summary>
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// Description of what this template does and its permission scope
        /// </summary>
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Custom metadata for extensibility
        /// </summary>
        public Dictionary<string, object> Metadata { get; set; } = new();

        /// <summary>
        /// Timestamp when this template was created
        /// </summary>
        public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Timestamp when this template was last modified
        /// </summary>
        public DateTime? ModifiedOnUtc { get; set; }

        /// <summary>
        /// Contact ID of the person who last modified this template
        /// </summary>
        public DbObjectId? ModifiedBy { get; set; }
    }

    /// <summary>
    /// Database collection for role permission templates
    /// </summary>
    public class RolePermissionTemplateCollection : BaseEntityCollection<RolePermissionTemplate>
    {
    }
}
