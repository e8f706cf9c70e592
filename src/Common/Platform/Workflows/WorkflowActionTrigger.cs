/*
 * When a workflow action fires: on entering or leaving a state, on a transition, or at completion
 * or error.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowActionTrigger
{
    OnStateEntry = 0,
    OnStateExit = 10,
    OnTransition = 20,
    OnWorkflowComplete = 30,
    OnWorkflowError = 40
}
