namespace TorroZo.Common.Platform.Accounts
{
    /// <summary>
    /// Represents tier configuration details including pricing and feature limits.
    /// Prices are excluding VAT - VAT is calculated separately at invoice generation time.
    /// </summary>
    public class MerchantTierConfig
    {
        /// <summary>
        /// The merchant tier type.
        /// </summary>
        public MerchantTier Tier { get; set; }

        /// <summary>
        /// Display name of the tier.
        /// </summary>
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// Monthly subscription price excluding VAT in GBP.
        /// </summary>
        public decimal MonthlyPriceExclVat { get; set; }

        /// <summary>
        /// Annual subscription price excluding VAT in GBP.
        /// </summary>
        public decimal AnnualPriceExclVat { get; set; }

        /// <summary>
        /// VAT rate (default 20% UK VAT).
        /// </summary>
        public decimal VatRate { get; set; } = 0.20m;

        /// <summary>
        /// Payment gateway commission percentage.
        /// Amount varies by tier.
        /// </summary>
        public decimal PaymentGatewayCommissionPercent { get; set; }

        /// <summary>
        /// Maximum number of products allowed (null = unlimited).
        /// </summary>
        public int? MaxProducts { get; set; }

        /// <summary>
        /// Maximum number of orders per month (null = unlimited).
        /// </summary>
        public int? MaxOrders { get; set; }

        /// <summary>
        /// Maximum number of team members (null = unlimited).
        /// </summary>
        public int? MaxTeamMembers { get; set; }

        /// <summary>
        /// Maximum API calls per month (null = unlimited).
        /// </summary>
        public int? MaxApiCallsPerMonth { get; set; }

        /// <summary>
        /// Maximum storage in gigabytes (null = unlimited).
        /// </summary>
        public int? MaxStorageGb { get; set; }

        /// <summary>
        /// Whether the tier includes advanced analytics features.
        /// </summary>
        public bool HasAdvancedAnalytics { get; set; }

        /// <summary>
        /// Whether the tier supports multi-currency transactions.
        /// </summary>
        public bool HasMultiCurrency { get; set; }

        /// <summary>
        /// Whether the tier includes custom domain capabilities.
        /// </summary>
        public bool HasCustomDomain { get; set; }

        /// <summary>
        /// Whether the tier includes priority support.
        /// </summary>
        public bool HasPrioritySupport { get; set; }

        /// <summary>
        /// Whether the tier includes white-label capabilities.
        /// </summary>
        public bool HasWhiteLabel { get; set; }

        /// <summary>
        /// Whether the tier includes API access.
        /// </summary>
        public bool HasApiAccess { get; set; }

        /// <summary>
        /// Whether the tier includes automation/workflows.
        /// </summary>
        public bool HasAutomationWorkflows { get; set; }

        /// <summary>
        /// Gets all predefined tier configurations (prices excluding VAT).
        /// </summary>
        public static List<MerchantTierConfig> GetTorroZoTierConfigs()
        {
            // Builds a fresh list on every call, so callers may change the returned configs
            // without affecting later calls. Tiers are listed from cheapest to dearest, and the
            // monthly price, annual price and commission follow that order. Each annual price is
            // twelve months less a discount. For example, Starter is 45 × 12 = 540, less 10%,
            // giving 486. Enterprise is 280 × 12 = 3360, less 15%, giving 2856. If a monthly price
            // changes, recompute the matching annual price by hand, because nothing derives it.
            return new List<MerchantTierConfig>
            {
                new MerchantTierConfig
                {
                    // A null limit means unlimited, so code that checks usage must treat null as
                    // "no cap" and not as zero. Every tier keeps the default VatRate of 0.20
                    // because none of them sets it.
                    Tier = MerchantTier.Free,
                    Name = "Free",
                    MonthlyPriceExclVat = 0m,
                    AnnualPriceExclVat = 0m,
                    PaymentGatewayCommissionPercent = 2.0m, // Higher fee for free tier
                    MaxProducts = 50,
                    MaxOrders = 100,
                    MaxTeamMembers = 1,
                    MaxApiCallsPerMonth = 1000,
                    MaxStorageGb = 1,
                    HasAdvancedAnalytics = false,
                    HasMultiCurrency = false,
                    HasCustomDomain = false,
                    HasPrioritySupport = false,
                    HasWhiteLabel = false,
                    HasApiAccess = false,
                    HasAutomationWorkflows = false
                },
                new MerchantTierConfig
                {
                    Tier = MerchantTier.Starter,
                    Name = "Starter",
                    MonthlyPriceExclVat = 45m,
                    AnnualPriceExclVat = 486.0m, // 10% off 12 months
                    PaymentGatewayCommissionPercent = 1.0m,
                    MaxProducts = 500,
                    MaxOrders = 1000,
                    MaxTeamMembers = 3,
                    MaxApiCallsPerMonth = 10000,
                    MaxStorageGb = 10,
                    HasAdvancedAnalytics = false,
                    HasMultiCurrency = true,
                    HasCustomDomain = true,
                    HasPrioritySupport = false,
                    HasWhiteLabel = false,
                    HasApiAccess = true,
                    HasAutomationWorkflows = false
                },
                new MerchantTierConfig
                {
                    Tier = MerchantTier.Pro,
                    Name = "Pro",
                    MonthlyPriceExclVat = 65m,
                    AnnualPriceExclVat = 702.0m, // 10% off 12 months
                    PaymentGatewayCommissionPercent = 1.0m,
                    MaxProducts = 5000,
                    MaxOrders = 10000,
                    MaxTeamMembers = 10,
                    MaxApiCallsPerMonth = 100000,
                    MaxStorageGb = 50,
                    HasAdvancedAnalytics = true,
                    HasMultiCurrency = true,
                    HasCustomDomain = true,
                    HasPrioritySupport = true,
                    HasWhiteLabel = false,
                    HasApiAccess = true,
                    HasAutomationWorkflows = true
                },
                new MerchantTierConfig
                {
                    Tier = MerchantTier.Team,
                    Name = "Team",
                    MonthlyPriceExclVat = 120m,
                    AnnualPriceExclVat = 1296.0m, // 10% off 12 months
                    PaymentGatewayCommissionPercent = 0.5m,
                    MaxProducts = null, // Unlimited
                    MaxOrders = null, // Unlimited
                    MaxTeamMembers = 50,
                    MaxApiCallsPerMonth = 500000,
                    MaxStorageGb = 200,
                    HasAdvancedAnalytics = true,
                    HasMultiCurrency = true,
                    HasCustomDomain = true,
                    HasPrioritySupport = true,
                    HasWhiteLabel = true,
                    HasApiAccess = true,
                    HasAutomationWorkflows = true
                },
                new MerchantTierConfig
                {
                    Tier = MerchantTier.Enterprise,
                    Name = "Enterprise",
                    MonthlyPriceExclVat = 280m,
                    AnnualPriceExclVat = 2856.00m, // 15% off 12 months
                    PaymentGatewayCommissionPercent = 0.1m, // Lowest fee for premium tier
                    MaxProducts = null, // Unlimited
                    MaxOrders = null, // Unlimited
                    MaxTeamMembers = null, // Unlimited
                    MaxApiCallsPerMonth = null, // Unlimited
                    MaxStorageGb = null, // Unlimited
                    HasAdvancedAnalytics = true,
                    HasMultiCurrency = true,
                    HasCustomDomain = true,
                    HasPrioritySupport = true,
                    HasWhiteLabel = true,
                    HasApiAccess = true,
                    HasAutomationWorkflows = true
                }
            };
        }

        /// <summary>
        /// Gets the tier configuration for a specific tier.
        /// </summary>
        public static MerchantTierConfig GetTierConfig(MerchantTier tier)
        {
            // First throws InvalidOperationException when the tier has no entry in the list. A
            // MerchantTier value added without a matching config therefore fails at runtime. Each
            // call rebuilds the whole list and returns a new instance.
            return GetTorroZoTierConfigs().First(t => t.Tier == tier);
        }

        /// <summary>
        /// Calculates the monthly price with VAT.
        /// </summary>
        public decimal GetMonthlyPriceInclVat() => MonthlyPriceExclVat * (1 + VatRate);

        /// <summary>
        /// Calculates the annual price with VAT.
        /// </summary>
        public decimal GetAnnualPriceInclVat() => AnnualPriceExclVat * (1 + VatRate);
    }
}
