/*
 * Workflow instance lifecycle; Active is 0, so an unset instance reads as active.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowInstanceStatus
{
    Active = 0,
    Paused = 10,
    Completed = 20,
    Failed = 30,
    Cancelled = 40
}
