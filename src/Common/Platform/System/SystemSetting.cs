/*
 * Describes a stored key/value system setting in the systemSettings collection, with category,
 * description, extra data, an encryption flag and timestamps.
 */
using TorroZo;

namespace TorroZo.Common.Platform.System;

[DbCollection("systemSettings")]
public class SystemSetting : BaseEntity
{
    public string Key { get; set; } = string.Empty;
    
    public string? Value { get; set; }
    
    /// <summary>
    /// Nullable, but a new setting starts with an empty string rather than null.
    /// </summary>
    public string? Category { get; set; } = string.Empty;
    
    public string? Description { get; set; }
    
    public string? Data { get; set; }
    
    public bool IsEncrypted { get; set; } = false;
    
    public DateTime CreatedOnUtc { get; set; }
    
    public DateTime ModifiedOnUtc { get; set; }
}
