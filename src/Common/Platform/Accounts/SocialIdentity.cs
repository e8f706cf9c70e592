using System.Collections.Generic;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Stored in the security_auth_social_identities collection, with member names mapped to lower
/// snake case. Renaming a property therefore changes its stored field name. AccessToken and
/// RefreshToken are held as plain strings on this entity. ContactId and OwnerMerchantId are
/// non-nullable here, unlike the nullable owner links on UserContact. ProviderUserId, not Email, is
/// the value that identifies the account at the provider. Scopes and ProviderMetadata have no
/// initialiser and stay null until they are set.
/// </summary>
[DbCollection("security_auth_social_identities", DbNamingConvention.SnakeCaseLower)]
public class SocialIdentity : TorroZo.BaseEntity
{
    /// <summary>
    /// Links to the user profile that owns this social identity.
    /// </summary>
    public DbObjectId ContactId { get; set; }

    /// <summary>
    /// Links to the merchant tenant if this social identity belongs to a merchant admin.
    /// </summary>
    public DbObjectId OwnerMerchantId { get; set; }

    /// <summary>
    /// The social provider (Google, Facebook, Apple, Microsoft, etc.).
    /// </summary>
    public SocialProvider Provider { get; set; }

    /// <summary>
    /// The unique user identifier from the social provider.
    /// </summary>
    public string ProviderUserId { get; set; }

    /// <summary>
    /// The username/email from the social provider.
    /// </summary>
    public string ProviderUsername { get; set; }

    /// <summary>
    /// The email address from the social provider.
    /// </summary>
    public string Email { get; set; }

    /// <summary>
    /// First name from the social provider.
    /// </summary>
    public string FirstName { get; set; }

    /// <summary>
    /// Last name from the social provider.
    /// </summary>
    public string LastName { get; set; }

    /// <summary>
    /// Display name from the social provider.
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// Profile picture URL from the social provider.
    /// </summary>
    public string ProfilePictureUrl { get; set; }

    /// <summary>
    /// Access token used for API calls.
    /// </summary>
    public string AccessToken { get; set; }

    /// <summary>
    /// Refresh token for obtaining new access tokens.
    /// </summary>
    public string RefreshToken { get; set; }

    /// <summary>
    /// Token expiration time in UTC.
    /// </summary>
    public DateTime? TokenExpiresUtc { get; set; }

    /// <summary>
    /// OAuth scopes granted.
    /// </summary>
    public string[] Scopes { get; set; }

    /// <summary>
    /// When this social identity was first linked.
    /// </summary>
    public DateTime LinkedOnUtc { get; set; }

    /// <summary>
    /// When the social identity was last used for authentication.
    /// </summary>
    public DateTime? LastUsedUtc { get; set; }

    /// <summary>
    /// Whether this social identity is active.
    /// </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// Additional metadata from the social provider.
    /// </summary>
    public Dictionary<string, object> ProviderMetadata { get; set; }
}
