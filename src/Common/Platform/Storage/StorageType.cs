/*
 * Storage areas by purpose; related kinds share a block of ten, such as business documents at 20
 * to 22, and Other is 0.
 */
namespace TorroZo.Common.Platform.Storage;

public enum StorageType
{
    Other = 0,
    EmailStorage = 10,
    BusinessDocuments = 20,
    BusinessDocumentImports = 21,
    BusinessDocumentExports = 22,
    ProductImages = 30,
    WebsiteMedia = 40,
    WebsiteFiles = 41,
    WebsiteTemplate = 100,
    WebsiteBackups = 200,
    ContactPhotos = 300,
    Unused = 900,
    SystemRecycleBin = 999
}
