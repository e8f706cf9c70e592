using TorroZo;

namespace TorroZo.Common.Platform.Security;

/// <summary>
/// Query parameters for searching and filtering app clients.
/// </summary>
public class AppClientQuery : BaseQuery
{
    /// <summary>
    /// Filter by client ID (exact match).
    /// </summary>
    public string? ClientId { get; set; }

    /// <summary>
    /// Filter by application client type.
    /// </summary>
    public AppClientType? ClientType { get; set; }

    /// <summary>
    /// Filter by owner merchant ID.
    /// </summary>
    public DbObjectId? OwnerMerchantId { get; set; }

    /// <summary>
    /// Filter by owner customer ID.
    /// </summary>
    public DbObjectId? OwnerCustomerId { get; set; }

    /// <summary>
    /// Filter by owner contact ID.
    /// </summary>
    public DbObjectId? OwnerContactId { get; set; }

    /// <summary>
    /// Filter by associated website ID.
    /// </summary>
    public DbObjectId? AssociatedWebsiteId { get; set; }

    /// <summary>
    /// Filter by active status.
    /// </summary>
    public bool? IsActive { get; set; }
}
