/*
 * Distinguishes files from folders; File is 0, so unset entries read as files.
 */
namespace TorroZo.Common.Platform.Storage;

public enum FileType
{
    File = 0,
    Folder = 1
}
