/*
 * Collection of WorkflowDefinition entities; adds nothing to its base class.
 */
namespace TorroZo.Common.Platform.Workflows;

public class WorkflowDefinitionCollection : BaseEntityCollection<WorkflowDefinition>
{
}
