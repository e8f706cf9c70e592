/*
 * Holds the catalogue models for product images, lifecycle status names, operation results and
 * resolved prices. The two lifecycle classes convert in both directions between the display names
 * and EntityStatus values, and they check names without regard to case. The conversion loses
 * information: product Draft maps to PENDING, and EXPIRED reads back as Inactive.
 */
using TorroZo.Common.Platform.Biz.Products;

namespace TorroZo.Biz.Products;

/// <summary>
/// Product image with metadata including sort order, hero flag and optional variant link
/// </summary>
public class ProductImage
{
    public string Url { get; set; } = string.Empty;
    public int SortOrder { get; set; }
    public bool IsHero { get; set; }
    public string? VariantId { get; set; }
}

/// <summary>
/// Lifecycle statuses for product catalogue records.
/// </summary>
public static class ProductLifecycle
{
    public const string Draft = "Draft";
    public const string Active = "Active";
    public const string Inactive = "Inactive";

    public static readonly IReadOnlyList<string> ValidStatuses =
    [
        Draft,
        Active,
        Inactive
    ];

    public static bool IsValidStatus(string? status)
    {
        // Case is ignored, so "active" passes. A null value fails, and so does a value padded with
        // spaces, even though ToEntityStatus would trim it and accept it.
        return status is not null && ValidStatuses.Contains(status, StringComparer.OrdinalIgnoreCase);
    }

    public static string ToLifecycleName(EntityStatus status)
    {
        // Any status other than ACTIVE, INACTIVE or EXPIRED, including PENDING, reads as Draft.
        // Because EXPIRED reads as Inactive, passing it back through ToEntityStatus gives
        // INACTIVE, not EXPIRED.
        return status switch
        {
            EntityStatus.ACTIVE => Active,
            EntityStatus.INACTIVE or EntityStatus.EXPIRED => Inactive,
            _ => Draft
        };
    }

    public static EntityStatus ToEntityStatus(string lifecycleStatus)
    {
        // The input is trimmed and lowercased first, so " Draft " gives PENDING. A null input
        // matches no arm and throws ArgumentException, whose message lists the valid names.
        return lifecycleStatus?.Trim().ToLowerInvariant() switch
        {
            "active" => EntityStatus.ACTIVE,
            "inactive" => EntityStatus.INACTIVE,
            "draft" => EntityStatus.PENDING,
            _ => throw new ArgumentException($"Invalid product lifecycle status '{lifecycleStatus}'. Valid statuses: {string.Join(", ", ValidStatuses)}")
        };
    }

    /// <summary>
    /// Only ACTIVE counts as purchasable; PENDING, INACTIVE and EXPIRED do not.
    /// </summary>
    public static bool IsPurchasable(EntityStatus status)
    {
        return status == EntityStatus.ACTIVE;
    }
}

/// <summary>
/// Lifecycle statuses for product taxonomy records.
/// </summary>
public static class CategoryLifecycle
{
    public const string Active = "Active";
    public const string Inactive = "Inactive";

    public static readonly IReadOnlyList<string> ValidStatuses =
    [
        Active,
        Inactive
    ];

    public static bool IsValidStatus(string? status)
    {
        return status is not null && ValidStatuses.Contains(status, StringComparer.OrdinalIgnoreCase);
    }

    public static string ToLifecycleName(EntityStatus status)
    {
        // Categories have no draft state, so every status except ACTIVE, including PENDING, reads
        // as Inactive.
        return status switch
        {
            EntityStatus.ACTIVE => Active,
            EntityStatus.INACTIVE or EntityStatus.EXPIRED => Inactive,
            _ => Inactive
        };
    }

    public static EntityStatus ToEntityStatus(string lifecycleStatus)
    {
        // Unlike the product mapping, "draft" is not accepted here and throws.
        return lifecycleStatus?.Trim().ToLowerInvariant() switch
        {
            "active" => EntityStatus.ACTIVE,
            "inactive" => EntityStatus.INACTIVE,
            _ => throw new ArgumentException($"Invalid category lifecycle status '{lifecycleStatus}'. Valid statuses: {string.Join(", ", ValidStatuses)}")
        };
    }
}

/// <summary>
/// Result wrapper for product operations that need failure metadata without using exceptions for normal cases.
/// </summary>
public record ProductOperationResult(Product? Product, string? Error = null, bool IsNotFound = false)
{
    /// <summary>
    /// Success needs a product and empty error text. Ok produces that state, while Fail and
    /// NotFound both leave Product null.
    /// </summary>
    public bool Success => Product is not null && string.IsNullOrEmpty(Error);

    public static ProductOperationResult Ok(Product product) => new(product);

    public static ProductOperationResult Fail(string error) => new(null, error);

    /// <summary>
    /// Both kinds of failure carry an error message, so IsNotFound is what lets callers tell a
    /// missing product apart from other failures.
    /// </summary>
    public static ProductOperationResult NotFound() => new(null, "Product not found", true);
}

public record ProductPriceResolution(
    decimal UnitPrice,
    string Source,
    string Currency,
    int QuantityBreak,
    int PriceListVersion,
    int? MinimumOrderQuantity,
    int? CaseSize)
{
    public const string SourceCustomerPriceList = "CustomerPriceList";
    public const string SourceTierPrice = "TierPrice";
    public const string SourceDefault = "Default";
}
