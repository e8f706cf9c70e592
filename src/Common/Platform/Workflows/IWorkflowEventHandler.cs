/*
 * Declares an empty class with no members of its own.
 */
namespace TorroZo.Common.Platform.Workflows;

public class IWorkflowEventHandler
{
}
