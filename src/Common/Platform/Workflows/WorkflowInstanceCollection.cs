/*
 * Collection of WorkflowInstance entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Workflows;

public class WorkflowInstanceCollection : BaseEntityCollection<WorkflowInstance>
{
}
