namespace TorroZo.Common.Platform.Biz.Search;

/// <summary>
/// These are the kinds of entry a search suggestion can point to.
/// </summary>
public enum SearchSuggestionType
{
    Product = 0,        // Product suggestion
    Category = 1,       // Category suggestion
    Brand = 2,          // Brand suggestion
    Custom = 3          // Custom suggestion
}
