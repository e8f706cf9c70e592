/*
 * Stored grant that lets a staff contact impersonate within a target merchant at a set access
 * level, optionally limited to one target contact, a validity window and an active flag.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Security
{
    [DbCollection("staff_impersonation_permissions")]
    public class StaffImpersonationPermission : BaseEntity
    {
        public DbObjectId StaffContactId { get; set; }
        public DbObjectId TargetMerchantId { get; set; }
        public StaffImpersonationAccessLevel AccessLevel { get; set; }
        
        // For Specified mode
        public DbObjectId? AllowedTargetContactId { get; set; } // If null, can impersonate any target in merchant
        
        /// <summary>
        /// Either bound of the window may be null, and IsActive defaults to true, so a new grant
        /// starts out enabled.
        /// </summary>
        public DateTime? ValidFromUtc { get; set; }
        public DateTime? ValidUntilUtc { get; set; }
        public bool IsActive { get; set; } = true;
        
        public string? Reason { get; set; }
        public DbObjectId? GrantedByContactId { get; set; }
        public DateTime? GrantedOnUtc { get; set; }
        
        public Dictionary<string, object>? Metadata { get; set; }
        /// <summary>
        /// Takes the current UTC time when the object is constructed.
        /// </summary>
        public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;
        public DateTime? ModifiedOnUtc { get; set; }
    }
}
