using TorroZo;

namespace TorroZo.Common.Platform.System;

/// <summary>
/// Typed collection of ConfigValue&lt;T&gt; entries. Every entry in one collection shares the same
/// value type T.
/// </summary>
public class ConfigValueCollection<T> : BaseEntityCollection<ConfigValue<T>>
{
    // Constructors that match the base class
    public ConfigValueCollection() : base() { }
    
}
