/*
 * Input for creating an app client: its identity, client type, grant types and scopes, token
 * lifetimes, rate and origin controls, and optional owner and association IDs.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Security.Requests
{
    public class CreateAppClientRequest
    {
        public required string Name { get; set; }
        public string? Description { get; set; }
        public required AppClientType ClientType { get; set; }
        public required AppClientGrantType[] GrantTypes { get; set; }
        public required string[] Scopes { get; set; }
        /// <summary>
        /// This and WhitelistedDomains default to empty arrays rather than null, so a caller that
        /// omits them gets a zero-length array.
        /// </summary>
        public string[] RedirectUris { get; set; } = Array.Empty<string>();
        
        /// <summary>
        /// 3600 seconds gives a one-hour access token unless the caller sets another value.
        /// </summary>
        public int AccessTokenLifetimeSeconds { get; set; } = 3600;
        public int? RefreshTokenLifetimeSeconds { get; set; }
        
        public int? RateLimitPerSecond { get; set; }
        public bool RequireApiKey { get; set; }
        
        public string[] WhitelistedDomains { get; set; } = Array.Empty<string>();
        public bool EnforceOriginValidation { get; set; } = true;
        
        public DbObjectId? OwnerMerchantId { get; set; }
        public DbObjectId? OwnerCustomerId { get; set; }
        public DbObjectId? OwnerContactId { get; set; }
        public DbObjectId? AssociatedWebsiteId { get; set; }
        public DbObjectId? AssociatedSalesChannelId { get; set; }
        public required DbObjectId CreatedByContactId { get; set; }
    }
}
