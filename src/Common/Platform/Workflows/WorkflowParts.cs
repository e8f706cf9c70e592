namespace TorroZo.Common.Platform.Workflows;

/// <summary>
/// A state of a workflow definition.
/// </summary>
public class WorkflowState
{
}

/// <summary>
/// A transition between two workflow states.
/// </summary>
public class WorkflowTransition
{
}

/// <summary>
/// An action that a workflow runs.
/// </summary>
public class WorkflowActionDefinition
{
}

/// <summary>
/// A history entry of a transition taken by a workflow instance.
/// </summary>
public class WorkflowTransitionLog
{
}
