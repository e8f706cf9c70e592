/*
 * Carries a file's name, content type, length and stream; a directory sets IsDirectory and nests
 * its entries in Children.
 */
namespace TorroZo.Common.Platform.Old.Storage;

public class FileData
{
	public required string ContentType { get; set; }
	public required string FileName { get; set; }
	public long Length { get; set; }
	public required Stream Data { get; set; }

	//for directory file
	public bool IsDirectory { get; set; } = false;
	public required List<FileData> Children { get; set; }
};
