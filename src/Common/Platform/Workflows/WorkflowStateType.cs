/*
 * Roles of workflow states; Initial is 0, the default, and Error sits after Final.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowStateType
{
    Initial = 0,
    Intermediate = 10,
    Final = 20,
    Error = 30
}
