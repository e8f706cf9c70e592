/*
 * Action execution states spaced by tens; Queued is 0, so it is the default.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowActionStatus
{
    Queued = 0,
    Executing = 10,
    Success = 20,
    Failed = 30,
    Skipped = 40,
    Retrying = 50
}
