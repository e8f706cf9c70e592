/*
 * What starts a workflow; OnCreate is 0, so unset triggers read as OnCreate.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowTriggerType
{
    OnCreate = 0,
    OnUpdate = 10,
    Manual = 20,
    Scheduled = 30
}
