/*
 * Defines the data shapes for omni-channel sales channel requests, stored prepaid-balance accounts
 * and their usage events, payment solution descriptors, and usage analytics results. Only the two
 * collection types contain logic: LINQ aggregates and filters over the accounts or events they
 * hold. An account's TotalBalance is computed from its three stored balance fields, and the
 * collection totals and alert checks read those fields together with each account's own
 * thresholds. Nested settings objects are created by initializers where present, so they are not
 * null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorroZo.Common.Platform.Biz.Sales;
using TorroZo.Common.Platform.Directory;
using TorroZo.Common.Platform.Payments;

namespace TorroZo.Common.Platform.OmniChannel
{
	/// <summary>
	/// Input shape for creating a sales channel. Name starts empty rather than null, and the
	/// dictionary and the nested capability, stock and commission objects start as new instances.
	/// Optional details and integration objects stay null unless a caller sets them, and the four
	/// sync flags default to false.
	/// </summary>
	public class CreateEnhancedSalesChannelDto
	{
		public string Name { get; set; } = string.Empty;

		public SalesChannelType Type { get; set; }

		public string? Description { get; set; }

		public string? Website { get; set; }

		public string? ContactEmail { get; set; }
		
		public DbObjectId OwnerMerchantId { get; set; }

		public ProductFeeds.ProductFeedType? MarketplacePlatform { get; set; }

		public MarketplaceConfiguration? MarketplaceConfig { get; set; }

		public bool EnableOrderSync { get; set; }

		public bool EnableInventorySync { get; set; }

		public bool EnablePaymentSync { get; set; }

		public bool EnableShippingSync { get; set; }

		public Currency? PreferredCurrency { get; set; }

		public IntegrationSettings? IntegrationSettings { get; set; }

		public SyncSettings? SyncSettings { get; set; }

		public Dictionary<string, string> Configuration { get; set; } = new();

		public SalesChannelCapabilities Capabilities { get; set; } = new();

		public SalesChannelStockConfiguration StockConfig { get; set; } = new();

		public SalesChannelCommissionStructure CommissionStructure { get; set; } = new();
	}

	/// <summary>
	/// Input shape for changing a sales channel. Every property is nullable, including the bools,
	/// so a value the caller did not supply stays null and can be told apart from an explicit false
	/// or empty value.
	/// </summary>
	public class UpdateEnhancedSalesChannelDto
	{
		public string? Name { get; set; }

		public string? Description { get; set; }

		public string? Website { get; set; }
		
		public string? ContactEmail { get; set; }
		
		public bool? IsActive { get; set; }

		public Dictionary<string, string>? Configuration { get; set; }
		
		public SalesChannelCapabilities? Capabilities { get; set; }
		
		public MarketplaceConfiguration? MarketplaceConfig { get; set; }

		public bool? EnableOrderSync { get; set; }

		public bool? EnableInventorySync { get; set; }

		public bool? EnablePaymentSync { get; set; }

		public bool? EnableShippingSync { get; set; }
		
		public SalesChannelStockConfiguration? StockConfig { get; set; }
		
		public SalesChannelCommissionStructure? CommissionStructure { get; set; }
		
		public Currency? PreferredCurrency { get; set; }

		public IntegrationSettings? IntegrationSettings { get; set; }

		public SyncSettings? SyncSettings { get; set; }
	}
	
	/// <summary>
	/// Stored prepaid account for one merchant, saved in the omni_oesterling_accounts collection
	/// with explicit field names.
	/// </summary>
	[DbCollection("omni_oesterling_accounts")]
	public class OeSterlingAccount : BaseEntity
	{
		[DbField("merchantId")]
		public DbObjectId MerchantId { get; set; }
		
		/// <summary>
		/// Holds the merchant's name, tied by the attribute to the name field of core_merchants
		/// through MerchantId. It is nullable, so it can be absent even when MerchantId is set.
		/// </summary>
		[DenormalizedField("core_merchants", "name", "@MerchantId")]
		public string? MerchantName { get; set; }

		[DbField("accountType")]
		public OeSterlingAccountType AccountType { get; set; }
		
		[DbField("encryptedPrivateKey")]
		public string? EncryptedPrivateKey { get; set; }
		
		[DbField("walletAddress")]
		public string WalletAddress { get; set; } = string.Empty;
		
		[DbField("preferredFiatCurrency")]
		public string PreferredFiatCurrency { get; set; } = "USD";

		[DbField("availableBalance")]
		public decimal AvailableBalance { get; set; }

		[DbField("pendingBalance")]
		public decimal PendingBalance { get; set; }
		
		[DbField("reservedBalance")]
		public decimal ReservedBalance { get; set; }

		/// <summary>
		/// Computed on each read and excluded from storage. For example, available 5, pending 2 and
		/// reserved 3 give 10. The collection's TotalOestBalance sums this value.
		/// </summary>
		[DbFieldIgnore]
		public decimal TotalBalance => AvailableBalance + PendingBalance + ReservedBalance;

		[DbField("currentMonthUsage")]
		public decimal CurrentMonthUsage { get; set; }

		[DbField("lastMonthUsage")]
		public decimal LastMonthUsage { get; set; }

		[DbField("yearToDateUsage")]
		public decimal YearToDateUsage { get; set; }

		[DbField("lifetimeUsage")]
		public decimal LifetimeUsage { get; set; }

		[DbField("lowBalanceAlertsEnabled")]
		public bool LowBalanceAlertsEnabled { get; set; } = true;
		
		/// <summary>
		/// Defaults to 10. The low-balance checks in the account collection use less-than-or-equal,
		/// so an available balance of exactly 10 already counts as low.
		/// </summary>
		[DbField("lowBalanceThreshold")]
		public decimal LowBalanceThreshold { get; set; } = 10;

		[DbField("usageAlertsEnabled")]
		public bool UsageAlertsEnabled { get; set; } = true;
		
		/// <summary>
		/// Defaults to 100. The attention check uses greater-than-or-equal, so a current month
		/// usage of exactly 100 flags the account.
		/// </summary>
		[DbField("monthlyUsageAlertThreshold")]
		public decimal MonthlyUsageAlertThreshold { get; set; } = 100;

		[DbField("autoTopUpEnabled")]
		public bool AutoTopUpEnabled { get; set; }
		
		[DbField("autoTopUpThreshold")]
		public decimal AutoTopUpThreshold { get; set; }
		
		[DbField("autoTopUpAmount")]
		public decimal AutoTopUpAmount { get; set; }
		
		[DbField("autoTopUpPaymentMethodId")]
		public string? AutoTopUpPaymentMethodId { get; set; }

		/// <summary>
		/// The property is named AccountStatus, but it is stored under the field name "status".
		/// </summary>
		[DbField("status")]
		public OeSterlingAccountStatus AccountStatus { get; set; }

		[DbField("isActive")]
		public bool IsActive { get; set; } = true;

		[DbField("createdOnUtc")]
		public DateTime CreatedOnUtc { get; set; }
		
		[DbField("updatedOnUtc")]
		public DateTime UpdatedOnUtc { get; set; }
		
		[DbField("lastTransactionUtc")]
		public DateTime? LastTransactionUtc { get; set; }

		/// <summary>
		/// Unlike the nested objects elsewhere in this file, this property has no initializer, so
		/// it is null until it is assigned or loaded. AccountSettings below is the same.
		/// </summary>
		[DbField("usageMetrics")]
		public OeSterlingUsageMetrics UsageMetrics { get; set; }

		[DbField("lastUsageResetUtc")]
		public DateTime LastUsageResetUtc { get; set; }

		[DbField("accountSettings")]
		public OeSterlingAccountSettings AccountSettings { get; set; }
	}

	/// <summary>
	/// One billable usage record per event, stored in omni_oesterling_usage_events.
	/// </summary>
	[DbCollection("omni_oesterling_usage_events")]
	public class OeSterlingUsageEvent : BaseEntity
	{
		[DbField("merchantId")]
		public DbObjectId MerchantId { get; set; }
		
		[DbField("serviceId")]
		public DbObjectId? ServiceId { get; set; }
		
		[DbField("usageType")]
		public OeSterlingUsageType UsageType { get; set; }
		
		[DbField("serviceName")]
		public string ServiceName { get; set; } = string.Empty;
		
		[DbField("eventTimestamp")]
		public DateTime EventTimestamp { get; set; }
		
		[DbField("usageQuantity")]
		public int UsageQuantity { get; set; }
		
		[DbField("usageUnit")]
		public string UsageUnit { get; set; } = string.Empty;
		
		[DbField("unitCost")]
		public decimal UnitCost { get; set; }
		
		/// <summary>
		/// Stored as given. No type here derives it from UnitCost and UsageQuantity, and it is the
		/// value that TotalAmount in the event collection sums.
		/// </summary>
		[DbField("totalCost")]
		public decimal TotalCost { get; set; }
		
		[DbField("fiatEquivalent")]
		public decimal FiatEquivalent { get; set; }
		
		[DbField("fiatCurrency")]
		public string FiatCurrency { get; set; } = string.Empty;
		
		[DbField("exchangeRate")]
		public decimal ExchangeRate { get; set; }
		
		[DbField("blockchainTransactionId")]
		public string? BlockchainTransactionId { get; set; }
		
		[DbField("eventDescription")]
		public string EventDescription { get; set; } = string.Empty;
		
		[DbField("metadata")]
		public Dictionary<string, object> Metadata { get; set; } = new();
		
		/// <summary>
		/// Drives ProcessedEventCount and UnprocessedEventCount, so each event in a collection is
		/// counted in exactly one of them.
		/// </summary>
		[DbField("isProcessed")]
		public bool IsProcessed { get; set; }
		
		[DbField("processedUtc")]
		public DateTime? ProcessedUtc { get; set; }
		
		[DbField("processingError")]
		public string? ProcessingError { get; set; }
		
		/// <summary>
		/// The billing period is stored separately from EventTimestamp, and nothing here keeps the
		/// two consistent.
		/// </summary>
		[DbField("billingYear")]
		public int BillingYear { get; set; }

		[DbField("billingMonth")]
		public int BillingMonth { get; set; }
	}
	
	/// <summary>
	/// Aggregates and filters over the accounts it holds. On an empty collection the sums and
	/// counts are 0.
	/// </summary>
	public class OeSterlingAccountCollection : BaseEntityCollection<OeSterlingAccount>
	{
		public decimal TotalOestBalance => this.Sum(a => a.TotalBalance);
		public decimal TotalMonthlyUsage => this.Sum(a => a.CurrentMonthUsage);
		/// <summary>
		/// Compares each account with its own threshold. With balances 8, 10 and 12 and thresholds
		/// of 10, the count is 2.
		/// </summary>
		public int LowBalanceAccountCount => this.Count(a => a.AvailableBalance <= a.LowBalanceThreshold);

		public OeSterlingAccountCollection GetAccountsRequiringAttention()
		{
			// An account is included if either condition holds, and it appears once even if both
			// hold. ToList materializes the matches before they are copied into the new
			// collection.
			var attentionAccounts = this.Where(a => 
				a.AvailableBalance <= a.LowBalanceThreshold || 
				a.CurrentMonthUsage >= a.MonthlyUsageAlertThreshold).ToList();
			
			// Returns a separate collection, so the current one is left unchanged.
			var collection = new OeSterlingAccountCollection();
			collection.AddRange(attentionAccounts);
			return collection;
		}
	}

	/// <summary>
	/// Holds usage events and provides totals and grouping over them.
	/// </summary>
	public class OeSterlingUsageEventCollection : BaseEntityCollection<OeSterlingUsageEvent>
	{
		public OeSterlingUsageEventCollection()
		{
			this.AddRange(this.Where(x => x != null).ToList());
		}

		/// <summary>
		/// Null entries are dropped, so the aggregate properties never read a null event from this
		/// input. The sequence itself must not be null, because LINQ Where throws for a null
		/// source.
		/// </summary>
		public OeSterlingUsageEventCollection(IEnumerable<OeSterlingUsageEvent> events)
		{
			this.AddRange(events.Where(x => x != null).ToList());
		}

		public decimal TotalAmount => this.Sum(e => e.TotalCost);
		public int ProcessedEventCount => this.Count(e => e.IsProcessed);
		public int UnprocessedEventCount => this.Count(e => !e.IsProcessed);

		/// <summary>
		/// Only usage types that actually occur become keys, so an empty collection yields an empty
		/// dictionary. Within each list, events keep their order from the collection.
		/// </summary>
		public Dictionary<OeSterlingUsageType, List<OeSterlingUsageEvent>> GroupByUsageType()
		{
			return this
				.GroupBy(e => e.UsageType)
				.ToDictionary(g => g.Key, g => g.ToList());
		}
	}
	
	/// <summary>
	/// Stored description of a payment provider. The list and nested object properties start as new
	/// instances, while the marketplace and account-specific configs stay null unless set.
	/// </summary>
	[DbCollection("omni_enhanced_payment_solutions")]
	public class EnhancedPaymentSolution : BaseEntity
	{
		[DbField("name")]
		public string Name { get; set; } = string.Empty;
		
		[DbField("displayName")]
		public string DisplayName { get; set; } = string.Empty;
		
		[DbField("solutionType")]
		public PaymentSolutionType SolutionType { get; set; }
		
		[DbField("description")]
		public string? Description { get; set; }

		[DbField("isActive")]
		public bool IsActive { get; set; } = true;

		[DbField("capabilities")]
		public PaymentSolutionCapabilities Capabilities { get; set; } = new();
		
		[DbField("apiConfig")]
		public PaymentSolutionApiConfig ApiConfig { get; set; } = new();
		
		[DbField("feeStructure")]
		public PaymentSolutionFeeStructure FeeStructure { get; set; } = new();
		
		[DbField("supportedCurrencies")]
		public List<string> SupportedCurrencies { get; set; } = new();
		
		[DbField("supportedCountries")]
		public List<string> SupportedCountries { get; set; } = new();
		
		[DbField("supportedPaymentMethods")]
		public List<PaymentMethodType> SupportedPaymentMethods { get; set; } = new();

		[DbField("marketplaceConfig")]
		public MarketplacePaymentConfig? MarketplaceConfig { get; set; }
		
		[DbField("oesterlingConfig")]
		public OeSterlingPaymentConfig? OeSterlingConfig { get; set; }

		[DbField("createdOnUtc")]
		public DateTime CreatedOnUtc { get; set; }
		
		[DbField("updatedOnUtc")]
		public DateTime UpdatedOnUtc { get; set; }
	}

	/// <summary>
	/// Connection details for a payment solution. The three dictionaries start empty rather than
	/// null.
	/// </summary>
	public class PaymentSolutionApiConfig
	{
		[DbField("baseUrl")]
		public string BaseUrl { get; set; } = string.Empty;
		
		[DbField("authenticationType")]
		public string AuthenticationType { get; set; } = string.Empty;
		
		[DbField("apiVersion")]
		public string ApiVersion { get; set; } = string.Empty;
		
		[DbField("requiredCredentials")]
		public Dictionary<string, string> RequiredCredentials { get; set; } = new();
		
		[DbField("webhookConfig")]
		public Dictionary<string, string> WebhookConfig { get; set; } = new();
		
		[DbField("rateLimits")]
		public Dictionary<string, int> RateLimits { get; set; } = new();
	}

	/// <summary>
	/// Fee parameters stored as plain values. No fee calculation or check between the minimum and
	/// maximum happens in this type.
	/// </summary>
	public class PaymentSolutionFeeStructure
	{
		[DbField("fixedFee")]
		public decimal FixedFee { get; set; }
		
		[DbField("percentageFee")]
		public decimal PercentageFee { get; set; }
		
		[DbField("minimumFee")]
		public decimal MinimumFee { get; set; }
		
		[DbField("maximumFee")]
		public decimal MaximumFee { get; set; }
		
		[DbField("feeCurrency")]
		public Currency FeeCurrency { get; set; }
	}

	public class PaymentSolutionCapabilities
	{
		[DbField("supportsOneTimePayments")]
		public bool SupportsOneTimePayments { get; set; }
		
		[DbField("supportsRecurringPayments")]
		public bool SupportsRecurringPayments { get; set; }
		
		[DbField("supportsRefunds")]
		public bool SupportsRefunds { get; set; }
		
		[DbField("supportsPartialRefunds")]
		public bool SupportsPartialRefunds { get; set; }
		
		[DbField("supportsPaymentLinks")]
		public bool SupportsPaymentLinks { get; set; }
		
		[DbField("supportsSubscriptions")]
		public bool SupportsSubscriptions { get; set; }
		
		[DbField("supportsEscrow")]
		public bool SupportsEscrow { get; set; }
		
		[DbField("supportsInstantPayouts")]
		public bool SupportsInstantPayouts { get; set; }
		
		[DbField("supportsMultiParty")]
		public bool SupportsMultiParty { get; set; }
		
		[DbField("supportsCryptocurrency")]
		public bool SupportsCryptocurrency { get; set; }
		
		[DbField("supportsPaymentMethodSwitching")]
		public bool SupportsPaymentMethodSwitching { get; set; }
	}

	/// <summary>
	/// Result container only, with no computation. The per-type dictionaries start empty, and
	/// LastEventDate is null when no event date is set.
	/// </summary>
	public class UsageSummary
	{
		public DbObjectId AccountId { get; set; }
		public DbObjectId MerchantId { get; set; }
		public int TotalEvents { get; set; }
		public int ProcessedEvents { get; set; }
		public int UnprocessedEvents { get; set; }
		public decimal TotalUsageAmount { get; set; }
		public DateTime? LastEventDate { get; set; }
		public decimal AverageEventAmount { get; set; }
		public Dictionary<OeSterlingUsageType, decimal> UsageByType { get; set; } = new();
		public Dictionary<OeSterlingUsageType, int> EventCountByType { get; set; } = new();
	}

	/// <summary>
	/// Analytics result shape. The daily dictionaries are keyed by the full DateTime value, so two
	/// timestamps on the same day with different times are separate keys.
	/// </summary>
	public class UsageAnalytics
	{
		public UsageSummary Summary { get; set; } = new();
		public Dictionary<DateTime, decimal> DailyUsage { get; set; } = new();
		public Dictionary<DateTime, int> DailyEventCount { get; set; } = new();
		public decimal UsageGrowthRate { get; set; }
		public decimal PeakDayUsage { get; set; }
		public DateTime PeakUsageDate { get; set; }
		public decimal AverageMonthlyUsage { get; set; }
		public List<string> TopUsageCategories { get; set; } = new();
	}

	/// <summary>
	/// Plain per-account ranking row. The type itself does not calculate the average or enforce a
	/// relation to TotalUsage and EventCount.
	/// </summary>
	public class TopUsageAccount
	{
		public DbObjectId AccountId { get; set; }
		public DbObjectId MerchantId { get; set; }
		public decimal TotalUsage { get; set; }
		public int EventCount { get; set; }
		public decimal AverageEventAmount { get; set; }
	}

	/// <summary>
	/// Trend result shape. TrendDirection and TrendStrength are plain decimals with no range
	/// enforced here, and the two trend dictionaries are keyed by the full DateTime value.
	/// </summary>
	public class UsageTrends
	{
		public DbObjectId AccountId { get; set; }
		public DbObjectId MerchantId { get; set; }
		public Dictionary<DateTime, decimal> TrendData { get; set; } = new();
		public Dictionary<DateTime, int> EventCountTrend { get; set; } = new();
		public decimal TrendDirection { get; set; }
		public decimal TrendStrength { get; set; }
		public List<string> TrendInsights { get; set; } = new();
	}
}
