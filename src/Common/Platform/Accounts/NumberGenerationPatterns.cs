namespace TorroZo.Common.Platform.Accounts;

/// <summary>
/// Defines the number format and generation pattern for a specific entity type.
/// </summary>
public class NumberPattern
{
    /// <summary>
    /// No default is set, so Prefix is null until a caller assigns it. This differs from Template
    /// and Separator, which start as an empty string and "-". The reset flags (annual, monthly,
    /// daily) are independent booleans and nothing here stops several being true at once. The order
    /// in which they apply is left to whatever code generates the numbers. With SequenceDigits = 4,
    /// sequence 7 pads to 0007. A sequence above 9999 is not cut short, it simply uses more digits.
    /// The pattern properties on NumberGenerationPatterns have no initialiser, so each stays null
    /// unless configuration fills it.
    /// </summary>
    public string Prefix { get; set; }

    /// <summary>
    /// Template for formatting the number (e.g., "{Prefix}-{Year}-{Sequence:D4}")
    /// If not specified, uses default format.
    /// </summary>
    public string Template { get; set; } = string.Empty;

    /// <summary>
    /// Starting sequence number (default: 1).
    /// </summary>
    public int StartNumber { get; set; } = 1;

    /// <summary>
    /// Number of digits for sequence padding (default: 4).
    /// Example: 0001, 0002, ... 9999
    /// </summary>
    public int SequenceDigits { get; set; } = 4;

    /// <summary>
    /// Reset sequence counter each year (default: true).
    /// </summary>
    public bool ResetAnnually { get; set; } = true;

    /// <summary>
    /// Reset sequence counter each month (default: false).
    /// </summary>
    public bool ResetMonthly { get; set; } = false;

    /// <summary>
    /// Reset sequence counter each day (default: false).
    /// </summary>
    public bool ResetDaily { get; set; } = false;

    /// <summary>
    /// Separator between components (default: "-").
    /// </summary>
    public string Separator { get; set; } = "-";

    /// <summary>
    /// Whether this pattern is enabled (default: true).
    /// </summary>
    public bool IsEnabled { get; set; } = true;
}

/// <summary>
/// Configuration for all number generation patterns used across the eCommerce platform.
/// </summary>
public class NumberGenerationPatterns
{
    /// <summary>
    /// Sales order number generation pattern.
    /// </summary>
    public NumberPattern SalesOrderPattern { get; set; }

    /// <summary>
    /// Invoice number generation pattern.
    /// </summary>
    public NumberPattern InvoicePattern { get; set; }

    /// <summary>
    /// Payment transaction number generation pattern.
    /// </summary>
    public NumberPattern PaymentTransactionPattern { get; set; }

    /// <summary>
    /// Sales quote number generation pattern.
    /// </summary>
    public NumberPattern QuotePattern { get; set; }

    /// <summary>
    /// Credit note number generation pattern.
    /// </summary>
    public NumberPattern CreditNotePattern { get; set; }

    /// <summary>
    /// Customer code generation pattern.
    /// </summary>
    public NumberPattern CustomerPattern { get; set; }

    /// <summary>
    /// Product operation log reference number pattern.
    /// </summary>
    public NumberPattern ProductStockOperationLogPattern { get; set; }

    /// <summary>
    /// Shipment tracking number generation pattern.
    /// </summary>
    public NumberPattern ShipmentPattern { get; set; }

    /// <summary>
    /// Subscription number generation pattern.
    /// </summary>
    public NumberPattern SubscriptionPattern { get; set; }

    /// <summary>
    /// Manufacturer code generation pattern.
    /// </summary>
    public NumberPattern ManufacturerPattern { get; set; }
}
