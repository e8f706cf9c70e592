using TorroZo;

namespace TorroZo.Common.Platform.Storage;

public class FileItemQuery : BaseQuery
{
    /// <summary>
    /// Unlike the other filters, this one is not nullable. Every file query is scoped to a
    /// merchant, and an unset value is its default rather than "no filter".
    /// </summary>
    public DbObjectId OwnerMerchantId { get; set; }
    public DbObjectId? OwnerWebsiteId { get; set; }
    
    // Storage type (Azure, AWS, Local, etc.)
    public StorageType? StorageType { get; set; }
    
    // Parent folder ID (null for root level)
    public DbObjectId? ParentId { get; set; }
    
    // File type filter
    public FileType? FileType { get; set; }
}
