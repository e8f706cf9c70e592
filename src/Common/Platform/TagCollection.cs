namespace TorroZo.Common.Platform;

/// <summary>
/// A list of tags carrying payloads of type T.
/// </summary>
public class TagCollection<T>
{
}
