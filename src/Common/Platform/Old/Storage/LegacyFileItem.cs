/*
 * Maps a stored file item to the fileItems collection, keeping numeric legacy ids for parent and
 * account beside object id fields whose denormalization attributes reference them. It also builds
 * two string keys: a per-account direct-access index id and a storage path for cached product
 * image variants, where every image option feeds an MD5 hash in the file name.
 */
using TorroZo;
using TorroZo.Common.Platform.Storage;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace TorroZo.Common.Platform.Old.Storage;

[DbCollection("fileItems", DbNamingConvention.PascalCase)]
public class LegacyFileItem : LegacyBaseEntity
{
    public required string Name { get; set; }
    public string FileExtensionName { get; set; }


    [DbField("parentFileId")]
    public long? ParentFileLegacyId { get; set; }

    /// <summary>
    /// This is required for lookup useful information from the direct parentFile like parentFile.name
    /// </summary>
    [DenormalizedField("fileItems", "_id", "@ParentFileLegacyId as id")]
    [DbField("parentFileObjectId")]
    public DbObjectId? ParentFileId { get; set; }

    public FileType FileType { get; set; }
    public long FileSize { get; set; }
    public DateTime CreatedOnUtc { get; set; }
    public DateTime? LastTimeModifiedUtc { get; set; }
    public StorageType StorageType { get; set; }
    [DbField("accountId")]
    public long AccountLegacyId { get; set; }
    [DenormalizedField("torroZoAccounts", "_id", "@AccountLegacyId as id")]
    [DbField("accountObjectId")]
    public DbObjectId AccountId { get; set; }
    public string DirectAccessPath { get; set; }
    public string DirectAccessDomain { get; set; }
    public bool IsPublic { get; set; }
    public string Description { get; set; }

    public long? CreatedByUserId { get; set; }

    public long? SiteId { get; set; }

    /// <summary>
    /// These are the denormalized fields for createdByUser
    /// </summary>
    public string CreatedByUserContactFirstName { get; set; }

    public string CreatedByUserContactLastName { get; set; }

    /// <summary>
    /// Joins account and path with underscores, so account 7 and path "img/a.png" give
    /// "acc_7_img/a.png".
    /// </summary>
    public static string GetFileDirectAccessIndexId(long accountId, string directAccessPath)
    {
        return $"acc_{accountId}_{directAccessPath}";
    }

    public static string GetProductImageDataCacheIndexId(long accountId, long productId, string fileItemName, int width = 0, int height = 0, bool trim = false, string? fillBackgroundHex = null, string? customExtension = null
                                                        , int ha = 0, int va = 0, string? replaceBg = null, decimal bgSensitivity = 0)
    {
        // Path.GetExtension keeps the dot, as in ".png", while a custom extension is appended
        // exactly as given.
        var fileExtension = customExtension.IsNotNullOrEmpty() ? customExtension : Path.GetExtension(fileItemName);
        var fileNameWithoutExt = Path.GetFileNameWithoutExtension(fileItemName);

        var httpAlignPart = ha <= 0 ? "" : "ha-" + ha;
        var vertAlignPart = va <= 0 ? "" : "va-" + va;
        // Width 200, height 100, trim on, ha 2, va 0 and no fill give "200-100-trimmedha-2-", so
        // changing any option changes the hash and the key.
        var hashPart = $"{width}-{height}{(trim ? "-trimmed" : "")}{httpAlignPart}{vertAlignPart}-{fillBackgroundHex}";
        // Only a replacement background or a positive sensitivity appends its part; the defaults
        // append nothing.
        if (replaceBg.IsNotNullOrEmpty() || bgSensitivity > 0)
        {
            hashPart = $"{hashPart}-{replaceBg}-{bgSensitivity}";
        }
        var md5Hash = hashPart.Md5Encrypt();
        // For "shoe.png", account 5 and product 9, the result is "products/images-cache/5/9/shoe-"
        // plus the hash plus ".png".
        return $"products/images-cache/{accountId}/{productId}/{fileNameWithoutExt}-{md5Hash}{fileExtension}";
    }
}
