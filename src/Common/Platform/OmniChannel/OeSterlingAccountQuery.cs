/*
 * Filter, sort and paging criteria for listing OeSterling accounts. The nullable filters let a
 * caller leave a criterion unset.
 */
using TorroZo.Common.Platform;
using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.OmniChannel;

public class OeSterlingAccountQuery
{
    public DbObjectId? MerchantId { get; set; }
    public OeSterlingAccountType? AccountType { get; set; }
    public bool? IsActive { get; set; }
    public bool? HasLowBalance { get; set; }
    public decimal? MinBalance { get; set; }
    public decimal? MaxBalance { get; set; }
    public string SortBy { get; set; }
    /// <summary>
    /// SortDirection defaults to "asc", while SortBy has no default and stays null until it is set.
    /// </summary>
    public string SortDirection { get; set; } = "asc";
    /// <summary>
    /// Page defaults to 1 and PageSize to 50.
    /// </summary>
    public int Page { get; set; } = 1;
    public int PageSize { get; set; } = 50;
}
