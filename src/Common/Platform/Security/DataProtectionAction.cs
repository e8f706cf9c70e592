/*
 * Data protection events grouped by value range: subject requests and consent run from 1 to 13,
 * migration from 20 to 22, anonymization from 25 to 28, and breach response from 30 to 32.
 */
namespace TorroZo.Common.Platform.Security;

public enum DataProtectionAction
{
    // GDPR Compliance
    AccessRequested = 1,
    DataExported = 2,
    ErasureRequested = 3,
    DataAnonymized = 4,
    DataErased = 5,
    RectificationRequested = 6,
    DataRectified = 7,
    ProcessingRestricted = 8,
    ObjectionToProcessing = 9,
    ConsentGranted = 10,
    ConsentWithdrawn = 11,
    ConsentUpdated = 12,
    ConsentExpired = 13,

    // Data Migration
    DataMigrated = 20,
    RegionChanged = 21,
    CrossBorderTransferApproved = 22,

    // Anonymization
    AnonymizationRequested = 25,
    AnonymizationCompleted = 26,
    AnonymizationValidated = 27,
    AnonymizationFailed = 28,

    // Breach Response
    DataBreachDetected = 30,
    DataBreachContained = 31,
    DataBreachNotified = 32
}
