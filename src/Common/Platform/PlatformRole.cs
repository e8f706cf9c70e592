namespace TorroZo.Common.Platform;

/// <summary>
/// Numbers are explicit and not contiguous, so any stored or sent role value keeps its meaning only
/// while these numbers stay unchanged. Module roles use blocks of ten, with the admin ending in 0
/// and the operator in 1.
/// </summary>
public enum PlatformRole
{
    // --- 1. The Base Actors ---
    Customer = 0,    // The shopper/buyer
    Merchant = 1,     // The business selling (Generic role)
    
    // --- 2. The "God Mode" (Platform Owner) ---
    GlobalAdmin = 9999, // Platform owner with full access

    // --- 3. Merchant (Module Specific) ---
    
    // Finance (The Money)
    FinanceAdmin = 10,
    FinanceOperator = 11,

    // Web (The Storefront)
    WebsiteAdmin = 20,
    WebsiteOperator = 21,
    
    // Inventory (The Product)
    InventoryAdmin = 30,
    InventoryOperator = 31,

    // Marketing (The Reach)
    MarketingAdmin = 40,
    MarketingOperator = 41,

    // Customer (The Relationships)
    CustomerAdmin = 50,
    CustomerOperator = 51,

    // Sales (The Deals)
    SalesAdmin = 60,
    SalesOperator = 61,

    // --- 4. Platform Operations ---
    PlatformSuperAdmin = 90,    // For platform staff
    PlatformOperator = 91,    // For platform support staff
    /// <summary>
    /// This shares the 90s block with platform staff roles, not the merchant module blocks.
    /// </summary>
    MerchantOwner = 99,      // The main merchant admin
    
    // --- Impersonation Roles ---
    ImpersonationAdmin = 100, // Admin role for impersonation sessions
    ImpersonationOperator = 101, // Operator role for impersonation sessions
    ImpersonationViewer = 102  // View-only role for impersonation sessions
}
