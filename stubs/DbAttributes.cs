// Stand-in for the mapping attributes of the maker's "Restme" framework, which can't be had here.
// The attributes only keep the mapping they are given; no code here reads them back.
namespace TorroZo;

/// <summary>
/// How stored names are written for a collection.
/// </summary>
public enum DbNamingConvention
{
    PascalCase,
    CamelCase,
    SnakeCaseLower,
    SnakeCasePlural,
    LowerCaseWithUnderscore,
    KebabCase,
    NoTableNamePrefix
}

/// <summary>
/// Maps a class to its stored collection.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class DbCollectionAttribute(string name, DbNamingConvention namingConvention = DbNamingConvention.PascalCase) : Attribute
{
    public string Name { get; } = name;
    public DbNamingConvention NamingConvention { get; } = namingConvention;
}

/// <summary>
/// Marks a stored property, with an optional stored name.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class DbFieldAttribute(string? name = null) : Attribute
{
    public string? Name { get; } = name;
}

/// <summary>
/// Marks a computed property that is not stored.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class DbFieldIgnoreAttribute : Attribute
{
}

/// <summary>
/// Copies a field (or the whole record with "*") from another collection, matched by dbQuery.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class DenormalizedFieldAttribute(
    string refCollectionName,
    string refFieldName,
    string? dbQuery = null,
    string? idXRef = null,
    string? filter = null,
    string? sort = null,
    int limit = 1,
    bool isMandatory = true) : Attribute
{
    public string RefCollectionName { get; } = refCollectionName;
    public string RefFieldName { get; } = refFieldName;
    public string? DbQuery { get; } = dbQuery;
    public string? IdXRef { get; } = idXRef;
    public string? Filter { get; } = filter;
    public string? Sort { get; } = sort;
    public int Limit { get; } = limit;
    public bool IsMandatory { get; } = isMandatory;
    public bool CascadeUpdate { get; set; }
}

/// <summary>
/// Fills a list with the records of another collection that match dbQuery.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public sealed class DenormalizedCollectionAttribute(
    string refCollectionName,
    string dbQuery,
    string? idXRef = null,
    string? filter = null,
    string? sort = null,
    int limit = 0,
    bool isMandatory = true) : Attribute
{
    public string RefCollectionName { get; } = refCollectionName;
    public string DbQuery { get; } = dbQuery;
    public string? IdXRef { get; } = idXRef;
    public string? Filter { get; } = filter;
    public string? Sort { get; } = sort;
    public int Limit { get; } = limit;
    public bool IsMandatory { get; } = isMandatory;
}
