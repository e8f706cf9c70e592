namespace TorroZo.Common.Platform.Old.Sites;

/// <summary>
/// Derived versions start at 10, apart from Normal and Draft.
/// </summary>
public enum OSiteContentVersionType
{
	// Default - original version of the file, if no password protection, no languages or draft 
	Normal = 0,
	// Draft - a draft version of the file for getting feedback and not live yet  
	Draft = 1,
	// Language derived version - a language based version of the original file type
	LanguageDerivedVersion = 10,
	// Password encrypted version - a password based encrypted version of the original file type
	PasswordEncryptedVersion = 20
}
