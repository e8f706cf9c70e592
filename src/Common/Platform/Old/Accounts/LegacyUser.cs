/*
 * Maps a legacy user record in the users collection, using camelCase field names. It holds login
 * name, email and phone with their confirmation flags, password hash, security and concurrency
 * stamps, two-factor settings and lockout state.
 */
namespace TorroZo.Common.Platform.Old.Accounts;

[DbCollection("users", DbNamingConvention.CamelCase)]
public class LegacyUser : LegacyBaseEntity
{
    public string? Username { get; set; }
    /// <summary>
    /// Computed on every read with ToUpper, which uses the current culture. A null Username gives
    /// null.
    /// </summary>
    public string? NormalizedUserName => Username?.ToUpper();
    public string? Email { get; set; }
    public bool EmailConfirmed { get; set; }
    public string? NormalizedEmail => Email?.ToUpper();
    public string? PhoneNumber { get; set; }
    public bool PhoneNumberConfirmed { get; set; }
    public string? PasswordHash { get; set; }
    public string? SecurityStamp { get; set; }
    /// <summary>
    /// Each constructed instance starts with a new Guid string. Assigning a stored value replaces
    /// it.
    /// </summary>
    public string? ConcurrencyStamp { get; set; } = Guid.NewGuid().ToString();
    public DateTime CreatedOnUtc { get; set; }
    public bool TwoFactorEnabled { get; set; }
    public DateTime LockoutEndDateUtc { get; set; }
    public bool LockoutEnabled { get; set; }
    public int AccessFailedCount { get; set; }
}
