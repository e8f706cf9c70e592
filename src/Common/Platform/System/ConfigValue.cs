/*
 * Typed configuration entry stored in config_values, holding a name, value and description, with
 * optional merchant, contact or website scope ids.
 */
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.System;

[DbCollection("config_values")]
public class ConfigValue<T> : BaseEntity
{
    public bool SystemDefined { get;set; }

    /// <summary>
    /// Read-only and taken from the type argument: ConfigValue&lt;int&gt; reports Int32.
    /// </summary>
    public string ConfigType
    {
        get { return typeof(T).Name; }
    }

    public DbObjectId? MerchantId { get; set; }

    public DbObjectId? ContactId { get; set; }

    public DbObjectId? WebsiteId { get; set; }

    public string Name { get; set; }

    public T Value { get; set; }

    public string Description { get; set; }

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

}
