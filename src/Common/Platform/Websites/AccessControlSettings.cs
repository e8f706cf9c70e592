/*
 * Flags for login requirements on viewing products or the catalog and on purchasing, plus guest
 * checkout and comment permissions.
 */
namespace TorroZo.Common.Platform.Websites;

public class AccessControlSettings
{
    public bool MustLoginToViewProducts { get; set; }

    public bool MustLoginToViewCatalog { get; set; }
    
    public bool MustLoginToPurchase { get; set; }

    public bool IsGuestCheckoutAllowed{ get; set; }
    
    public bool AreCommentsAllowed { get; set; }
}
