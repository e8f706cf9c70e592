/*
 * Progress of a data protection request; PartiallyCompleted is 6, after the failure states rather
 * than beside Completed.
 */
namespace TorroZo.Common.Platform.Security;

public enum DataProtectionRequestStatus
{
    Pending = 1,
    InProgress = 2,
    Completed = 3,
    Rejected = 4,
    Failed = 5,
    PartiallyCompleted = 6
}
