/*
 * Builds relative, slash-separated storage keys as plain strings, with one nested class for each
 * kind of content, and performs no storage I/O. GenericFilePath puts a new Guid into every key it
 * returns, so repeated calls give different locations. GenericFileCachePath is deterministic: the
 * same file id, type and transform settings always give the same key, which lets cached renditions
 * be found again. Business storage types sit under biz-data or biz-data-cache, while website
 * backups and media sit under accounts or accounts-cache. BusinessDocs returns the same layout
 * whether it gets long legacy ids or DbObjectId values.
 */
namespace TorroZo.Common.Platform.Global;

public class OeStoragePaths
{
    public class Products
    {
        /// <summary>
        /// fileName is inserted as given, so any slash in it creates deeper folders. For example,
        /// account 5, product 12 and "a.jpg" give "products/images/5/12/a.jpg".
        /// </summary>
        public static string ProductPicture(long accountId, long productId, string fileName) =>
            $"products/images/{accountId}/{productId}/{fileName}";
    }

    public class Websites
    {
        public static string SiteLogo(long siteId, string fileName) =>
            $"sites/{siteId}/{fileName}";
        
        /// <summary>
        /// The relative path is appended after "sites/{siteId}/" with no trimming, so its leading
        /// characters pass straight into the key.
        /// </summary>
        public static string SiteStorageFile(long siteId, string absoluteSiteFilePathWithName) =>
            $"sites/{siteId}/{absoluteSiteFilePathWithName}";
    }
    
    public class FileItems
    {
        /// <summary>
        /// fileExtension is appended directly after the Guid, so it must carry its own leading dot.
        /// The optional subfolder goes between the account id and the type folder. For example,
        /// account 7, BusinessDocumentImports, ".csv" and subfolder "/reports/" give
        /// "biz-data/7/reports/biz-docs/imports/{guid}.csv".
        /// </summary>
        public static string GenericFilePath(long accountId, Storage.StorageType storageType, string fileExtension, string? subFolderPath = null)
        {
            // Trims whitespace and then outer slashes, and prefixes a single slash. So "
            // /reports/q1/ " becomes "/reports/q1", and a null or empty value adds nothing.
            string subFolderName = subFolderPath.IsNotNullOrEmpty() ? ("/" + subFolderPath!.Trim().Trim('/')) : string.Empty;
            string bizBasePath = $"biz-data/{accountId}{subFolderName}";
            string sitesBasePath = $"accounts/{accountId}{subFolderName}";
            switch (storageType)
            {
                case Storage.StorageType.BusinessDocuments:
                    return $"{bizBasePath}/biz-docs/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.BusinessDocumentImports:
                    return $"{bizBasePath}/biz-docs/imports/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.BusinessDocumentExports:
                    return $"{bizBasePath}/biz-docs/exports/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.ContactPhotos:
                    return $"{bizBasePath}/biz-docs/contact-photos/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.EmailStorage:
                    return $"{bizBasePath}/email-storage/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.Other:
                    return $"{bizBasePath}/other/{Guid.NewGuid()}{fileExtension}";
                // Website templates stay under the biz-data root. Only backups and media use the
                // accounts root.
                case Storage.StorageType.WebsiteTemplate:
                    return $"{bizBasePath}/website/templates/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.WebsiteBackups:
                    return $"{sitesBasePath}/site-backups/{Guid.NewGuid()}{fileExtension}";
                case Storage.StorageType.WebsiteMedia:
                    return $"{sitesBasePath}/site-media/{Guid.NewGuid()}{fileExtension}";
                // Any StorageType value not listed above is filed under "unclassified" and is not
                // rejected.
                default:
                    return $"{bizBasePath}/unclassified/{Guid.NewGuid()}{fileExtension}";
            }
        }
        /// <summary>
        /// Cache keys have no account id and no subfolder. Each one is made of the file item id
        /// plus a hash of the transform settings, so the pair must be unique within the type
        /// folder.
        /// </summary>
        public static string GenericFileCachePath(long fileItemId, string fileExtension, Storage.StorageType storageType, int width = 0, int height = 0, bool trimmed = false, 
            string? fillBackgroundHex = null, string? customExtension = null, int ha = 0, int va = 0)
        {
            string bizCachePath = "biz-data-cache";
            string sitesCachePath = "accounts-cache";
            
            // A non-empty customExtension replaces the source extension, so a rendition can be
            // stored in a different format.
            fileExtension = customExtension.IsNotNullOrEmpty() ? customExtension! : fileExtension;
            
            // The anchors appear in the hash input only when they are positive, so 0 and any
            // negative value produce the same key.
            string haValue = ha <= 0 ? "" : $"ha-{ha}";
            string vaValue = va <= 0 ? "" : $"va-{va}";

            // The pieces are joined with no separator between the trim marker and the anchors. For
            // example, width 100, height 50, trimmed, ha 2, va 0 and fill "fff" give
            // "100-50-trimmedha-2-fff", which is then hashed with Md5Encrypt. A null fill leaves a
            // trailing "-".
            string cacheScaleHash = $"{width}-{height}{(trimmed ? "-trimmed" : "")}{haValue}{vaValue}-{fillBackgroundHex}".Md5Encrypt();
            
            switch (storageType)
            {
                // All four business document types share one biz-docs cache folder, even though
                // GenericFilePath keeps imports, exports and contact photos apart.
                case Storage.StorageType.BusinessDocuments:
                case Storage.StorageType.BusinessDocumentImports:
                case Storage.StorageType.BusinessDocumentExports:
                case Storage.StorageType.ContactPhotos:
                    return $"{bizCachePath}/biz-docs/{fileItemId}-{cacheScaleHash}{fileExtension}";
                case Storage.StorageType.EmailStorage:
                    return $"{bizCachePath}/email-storage/{fileItemId}-{cacheScaleHash}{fileExtension}";
                case Storage.StorageType.Other:
                    return $"{bizCachePath}/other/{fileItemId}-{cacheScaleHash}{fileExtension}";
                case Storage.StorageType.WebsiteTemplate:
                    return $"{bizCachePath}/website/templates/{fileItemId}-{cacheScaleHash}{fileExtension}";
                case Storage.StorageType.WebsiteBackups:
                    return $"{sitesCachePath}/site-backups/{fileItemId}-{cacheScaleHash}{fileExtension}";
                case Storage.StorageType.WebsiteMedia:
                    return $"{sitesCachePath}/site-media/{fileItemId}-{cacheScaleHash}{fileExtension}";
                default:
                    return $"{bizCachePath}/unclassified/{fileItemId}-{cacheScaleHash}{fileExtension}";
            }
        }
    }

    /// <summary>
    /// Order confirmations and packing slips share the docs/orders folder and differ only by the
    /// "-packing" suffix. For example, account 9 and order 41 give
    /// "biz-data/9/docs/orders/41-packing.pdf". Invoices go under docs/invoices.
    /// </summary>
    public static class BusinessDocs
    {
        public static string OrderConfirmationPdfPath(long legacyAccountId, long legacyOrderId) =>
            $"biz-data/{legacyAccountId}/docs/orders/{legacyOrderId}.pdf";

        public static string OrderConfirmationPdfPath(DbObjectId accountId, DbObjectId orderId) =>
            $"biz-data/{accountId}/docs/orders/{orderId}.pdf";

        /// <summary>
        /// The legacy invoice overload names the file by the order id, while the DbObjectId
        /// overload names it by the invoice id.
        /// </summary>
        public static string InvoicePdfPath(long legacyAccountId, long legacyOrderId) =>
            $"biz-data/{legacyAccountId}/docs/invoices/{legacyOrderId}.pdf";

        public static string InvoicePdfPath(DbObjectId accountId, DbObjectId invoiceId) =>
            $"biz-data/{accountId}/docs/invoices/{invoiceId}.pdf";

        public static string PackingSlipPdfPath(long legacyAccountId, long legacyOrderId) =>
            $"biz-data/{legacyAccountId}/docs/orders/{legacyOrderId}-packing.pdf";

        public static string PackingSlipPdfPath(DbObjectId accountId, DbObjectId orderId) =>
            $"biz-data/{accountId}/docs/orders/{orderId}-packing.pdf";
    }
}
