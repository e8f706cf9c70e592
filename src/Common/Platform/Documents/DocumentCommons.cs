namespace TorroZo.Common.Platform.Documents;

public enum PdfDocumentType
{
    SubscriptionInvoice = 10, // Auto-generated invoice for subscription billing
    PaymentReceipt = 20,      // Receipt for recorded cash payments
    Contract = 30,            // Formal contract documents
    Report = 40,              // Business reports (analytics, summaries)
    CustomDocument = 99       // Custom business documents
}

/// <summary>
/// Failed and Retrying are separate values. DeadLettered (50) is the end state after attempts run
/// out.
/// </summary>
public enum PdfGenerationStatus
{
    Pending = 0,        // Task created, waiting for processing
    Processing = 10,    // Currently being processed by worker
    Completed = 20,     // Successfully generated PDF
    Failed = 30,        // Generation failed (will retry if attempts remain)
    Retrying = 40,      // Explicitly marked as retrying after failure
    DeadLettered = 50   // Moved to DLQ after max attempts exceeded
}

/// <summary>
/// LocalFileSystem is marked for development and testing only.
/// </summary>
public enum PdfStorageProvider
{
    Tesseract = 10,         // Put easily out of the box by TorroZo. No credential needed.
    LocalFileSystem = 20,   // Local file system (development/testing only)
    S3 = 30,                // Amazon S3
    AzureBlob = 40         // Azure Blob Storage
}

/// <summary>
/// Only Active is described as usable for generation.
/// </summary>
public enum DocumentTemplateStatus
{
    Draft = 0,          // Being developed, not ready for production
    Active = 10,        // Active template, can be used for generation
    Deprecated = 20,    // Old version, no longer used but kept for history
    Archived = 30       // Permanently archived, cannot be used
}
