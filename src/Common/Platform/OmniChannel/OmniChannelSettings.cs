namespace TorroZo.Common.Platform.OmniChannel;

/// <summary>
/// The features a sales channel supports.
/// </summary>
public class SalesChannelCapabilities
{
}

/// <summary>
/// How stock is allocated to a sales channel.
/// </summary>
public class SalesChannelStockConfiguration
{
}

/// <summary>
/// The commission a sales channel charges.
/// </summary>
public class SalesChannelCommissionStructure
{
}

/// <summary>
/// The connection to a marketplace.
/// </summary>
public class MarketplaceConfiguration
{
}

/// <summary>
/// The settings of an external integration.
/// </summary>
public class IntegrationSettings
{
}

/// <summary>
/// Which data a sales channel syncs.
/// </summary>
public class SyncSettings
{
}

/// <summary>
/// Usage counters of an OE-Sterling account.
/// </summary>
public class OeSterlingUsageMetrics
{
}

/// <summary>
/// Alert thresholds of an OE-Sterling account.
/// </summary>
public class OeSterlingAccountSettings
{
}

/// <summary>
/// How a marketplace is paid.
/// </summary>
public class MarketplacePaymentConfig
{
}

/// <summary>
/// Paying in OE-Sterling credit.
/// </summary>
public class OeSterlingPaymentConfig
{
}
