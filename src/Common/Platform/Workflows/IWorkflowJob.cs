/*
 * Contract for a retryable workflow job, made up of an identity, UTC timestamps, and a retry count
 * with its maximum.
 */
using System;

namespace TorroZo.Common.Platform.Workflows;

public interface IWorkflowJob
{
    Guid JobId { get; set; }
    DateTime CreatedOnUtc { get; set; }
    DateTime LastUpdatedOnUtc { get; set; }
    int RetryCount { get; set; }
    int MaxRetries { get; set; }
}
