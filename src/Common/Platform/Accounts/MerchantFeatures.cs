/*
 * Holds per-merchant feature switches as booleans; a new instance has only ObeliskAccess enabled,
 * with every other flag false until set.
 */
namespace TorroZo.Common.Platform.Accounts;

public class MerchantFeatures
{
    public bool ObeliskAccess { get; set; } = true;
    public bool MultiWebsite { get; set; }
    public bool MultiCurrency { get; set; }
    public bool MultiLanguage { get; set; }
    public bool AdvancedInventory { get; set; }
    public bool B2bFeatures { get; set; }
    public bool ApiAccess { get; set; }
    public bool CustomReports { get; set; }
    public bool AiFeatures { get; set; }
}
