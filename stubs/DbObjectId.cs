// Stand-in for the document id of the maker's "Restme" framework, which can't be had here.
namespace TorroZo;

/// <summary>
/// A stored document's id, kept as its text; the default value is the empty id.
/// </summary>
public readonly record struct DbObjectId
{
    private readonly string? _value;

    public DbObjectId(string value) => _value = value;

    public static explicit operator DbObjectId(string? value) => new(value!);

    /// <summary>
    /// The id text; null for the empty id.
    /// </summary>
    public override string? ToString() => _value;
}
