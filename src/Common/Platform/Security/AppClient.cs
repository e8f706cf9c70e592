#pragma warning disable CS8618, CS8632

using TorroZo;

namespace TorroZo.Common.Platform.Security;

[DbCollection("app_clients")]
public class AppClient : BaseEntity
{
    /// <summary>
    /// Unique client identifier. For service tokens this is auto-generated
    /// e.g. "svc_mrch_hKq6lKe3UWlGpLJy". Users can also supply their own.
    /// </summary>
    public required string ClientId { get; set; }

    /// <summary>
    /// Hashed client secret. Only present for service tokens.
    /// Never stored or returned in plain text after initial generation.
    /// </summary>
    public required string ClientSecretHash { get; set; }

    /// <summary>
    /// Human readable name for this client token.
    /// e.g. "Payment Gateway", "Mobile App"
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// Up to four ownership or association ids may be set together: merchant, customer, contact and
    /// website. AppClientQuery can filter on each one independently.
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Classification of this client token.
    /// Determines allowed grant types and claim enrichment on issuance.
    /// </summary>
    public required AppClientType ClientType { get; set; }

    /// <summary>
    /// Grant types this client is allowed to use to obtain tokens.
    /// e.g. [client_credentials] for service, [authorization_code, password, refresh_token] for user apps.
    /// </summary>
    public required AppClientGrantType[] GrantTypes { get; set; }

    /// <summary>
    /// OAuth scopes the client is permitted to request.
    /// e.g. ["payments.read", "payments.write"]
    /// </summary>
    public required string[] Scopes { get; set; }

    /// <summary>
    /// Allowed redirect URIs for authorization code flow.
    /// Not required for client_credentials (service token) flow.
    /// </summary>
    public string[] RedirectUris { get; set; } = [];

    /// <summary>
    /// Access token lifetime in seconds. Defaults to 3600 (1 hour).
    /// </summary>
    public int AccessTokenLifetimeSeconds { get; set; } = 3600;

    /// <summary>
    /// Refresh token lifetime in seconds. If null, refresh tokens are disabled.
    /// Not applicable for client_credentials (service token) flow.
    /// </summary>
    public int? RefreshTokenLifetimeSeconds { get; set; }

    /// <summary>
    /// Rate limit ceiling for this client in requests per second.
    /// Null means no rate limiting applied.
    /// </summary>
    public int? RateLimitPerSecond { get; set; }

    /// <summary>
    /// Whether this client is currently active.
    /// Set to false to revoke access without deleting the client record.
    /// </summary>
    public bool IsActive { get; set; } = true;

    /// <summary>
    /// Optional public API key for this client.
    /// Some integrations require an API key in addition to client secret.
    /// </summary>
    public string? PublicApiKey { get; set; }

    /// <summary>
    /// Domains allowed to invoke this client token.
    /// Supports wildcards: "*.example.com", "example.com".
    /// Empty array allows any domain.
    /// </summary>
    public string[] WhitelistedDomains { get; set; } = [];

    /// <summary>
    /// Enforce Origin / Referer header validation against WhitelistedDomains.
    /// When true, requests from non-whitelisted origins are rejected even if
    /// the bearer token is valid.
    /// </summary>
    public bool EnforceOriginValidation { get; set; } = true;

    /// <summary>
    /// Whether to require API key in addition to Bearer token.
    /// Used for marketing websites and publicly accessible clients.
    /// </summary>
    public bool RequireApiKey { get; set; } = false;

    /// <summary>
    /// The merchant that owns this client token.
    /// Required for service tokens. Leave null if this is a user app token
    /// where ownership is determined by the end user at authentication time.
    /// </summary>
    public DbObjectId? OwnerMerchantId { get; set; }

    /// <summary>
    /// Denormalized merchant name for display purposes.
    /// Populated from core_merchants.name using OwnerMerchantId.
    /// </summary>
    [DenormalizedField("core_merchants", "name", "#Id")]
    public string? OwnerMerchantName { get; set; }

    /// <summary>
    /// The customer (account) that owns this client token.
    /// Optional. Used for tokens that belong to a specific customer account rather than a merchant.
    /// </summary>
    public DbObjectId? OwnerCustomerId { get; set; }

    /// <summary>
    /// The contact/individual that owns this client token.
    /// Optional. Used for tokens that belong to an individual rather than a merchant or customer.
    /// </summary>
    public DbObjectId? OwnerContactId { get; set; }

    /// <summary>
    /// The website associated with this client token.
    /// Optional. Used for marketing sites and other web-based integrations.
    /// </summary>
    public DbObjectId? AssociatedWebsiteId { get; set; }

    /// <summary>
    /// Denormalized website name for display purposes.
    /// Populated from websites.name using AssociatedWebsiteId.
    /// </summary>
    [DenormalizedField("websites", "name", "#Id")]
    public string? AssociatedWebsiteName { get; set; }

    /// <summary>
    /// The sales channel associated with this client token.
    /// Optional. Used for tokens tied to specific sales channels.
    /// </summary>
    public DbObjectId? AssociatedSalesChannelId { get; set; }

    /// <summary>
    /// Contact that created this client token.
    /// </summary>
    public DbObjectId? CreatedByContactId { get; set; }

    /// <summary>
    /// Timestamp of last successful authentication using this client.
    /// </summary>
    public DateTime? LastUsedOnUtc { get; set; }

    /// <summary>
    /// Creation timestamp.
    /// </summary>
    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    /// <summary>
    /// Last update timestamp.
    /// </summary>
    public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;
}
