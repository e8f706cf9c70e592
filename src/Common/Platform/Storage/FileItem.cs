using TorroZo;
using TorroZo.Common.Platform.Accounts;

namespace TorroZo.Common.Platform.Storage;

/// <summary>
/// Represents both files and folders. FileType tells them apart, and ParentFileId links an item to
/// its parent.
/// </summary>
[DbCollection("storage_file_items")]
public class FileItem : BaseEntity
{
    public string Name { get; set; } = string.Empty;
    public string? FileExtensionName { get; set; }
    /// <summary>
    /// Null marks an item at the root level, matching the ParentId filter in FileItemQuery.
    /// </summary>
    public DbObjectId? ParentFileId { get; set; }
    public FileType FileType { get; set; }
    /// <summary>
    /// FileSize is a long so it can hold sizes beyond the int range.
    /// </summary>
    public long FileSize { get; set; }
    /// <summary>
    /// Nullable, so records may lack creation or modification times. Code sorting or comparing
    /// these must handle null.
    /// </summary>
    public DateTime? CreatedOnUtc { get; set; }
    public DateTime? LastTimeModifiedUtc { get; set; }

    public StorageType StorageType { get; set; }
    public DbObjectId? OwnerMerchantId { get; set; }

    public string? DirectAccessPath { get; set; }

    /// <summary>
    /// Domain used for direct access to the file.
    /// </summary>
    public string? DirectAccessDomain { get; set; }

    /// <summary>
    /// Flag to indicate if the file item is public accessible
    /// </summary>
    public bool IsPublic { get; set; } = false;
    public string? Description { get; set; }

    public Contact? CreatedByContact { get; set; }
}


public class FileItemCollection : BaseEntityCollection<FileItem>
{
    // Constructors that match the base class
    public FileItemCollection() : base() { }
}
