using TorroZo.Common.Platform.Directory;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Stores social provider configuration for a merchant (OAuth credentials per provider)
/// Physical Table: auth_merchant_social_configs
/// </summary>
[DbCollection("auth_merchant_social_configs", DbNamingConvention.LowerCaseWithUnderscore)]
public class MerchantSocialConfig: BaseEntity
{
    /// <summary>
    /// Merchant this configuration belongs to
    /// </summary>
    public DbObjectId MerchantId { get; set; }

    /// <summary>
    /// Provider (Facebook, Google, etc.)
    /// </summary>
    public SocialProvider Provider { get; set; }

    /// <summary>
    /// OAuth Application ID / Client ID
    /// </summary>
    public string ClientId { get; set; }

    /// <summary>
    /// OAuth Application Secret / Client Secret
    /// </summary>
    public string ClientSecret { get; set; }

    /// <summary>
    /// OAuth scopes to request (e.g., email, public_profile)
    /// </summary>
    public string[] Scopes { get; set; }

    /// <summary>
    /// Redirect URI for OAuth callback (optional - uses platform default if null)
    /// </summary>
    public string? RedirectUri { get; set; }

    /// <summary>
    /// Provider-specific settings (JSON format for flexibility)
    /// Examples: Apple Team ID, Apple Key ID, Apple Private Key, Microsoft Tenant ID
    /// </summary>
    public Dictionary<string, object>? ProviderSettings { get; set; }

    /// <summary>
    /// Whether this configuration is active
    /// </summary>
    public bool IsEnabled { get; set; }

    /// <summary>
    /// Whether the configuration has been tested and verified
    /// </summary>
    public bool IsConfigured { get; set; }

    /// <summary>
    /// Last time this configuration was tested
    /// </summary>
    public DateTime? LastTestedUtc { get; set; }

    /// <summary>
    /// Test result/status from last validation
    /// </summary>
    public string? TestResult { get; set; }

    /// <summary>
    /// Number of successful authentications using this config
    /// </summary>
    public int UsageCount { get; set; }

    /// <summary>
    /// Last successful authentication using this config
    /// </summary>
    public DateTime? LastUsedUtc { get; set; }
}
