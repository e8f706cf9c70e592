/*
 * Workflow instance record in workflow_instances for one entity under a merchant. It tracks
 * current and previous state ids, the current state name, a status, and times for start, last
 * transition, completion and pause, along with a pause reason and an error message. Transition and
 * action histories start as empty lists, and context data is kept as a JSON string.
 * WorkflowActionLog, declared here as well, records one action run with its type, state, time,
 * status, result or error, duration in milliseconds and retry attempt.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Workflows;

[DbCollection("workflow_instances")]
public class WorkflowInstance : BaseEntity
{
    public DbObjectId WorkflowDefinitionId { get; set; }

    /// <summary>
    /// The definition's Name is copied in from biz_workflow_definitions by WorkflowDefinitionId, so
    /// the copy goes stale if the name changes and the field is not refreshed.
    /// </summary>
    [DenormalizedField("biz_workflow_definitions", "Name", "#Id", null, null, null, 1, false)]
    public string? WorkflowDefinitionName { get; set; }

    public WorkflowEntityType EntityType { get; set; }

    public DbObjectId EntityId { get; set; }

    public DbObjectId OwnerMerchantId { get; set; }

    /// <summary>
    /// Starts empty rather than null, while PreviousStateId stays null until it is set.
    /// </summary>
    public string CurrentStateId { get; set; } = string.Empty;

    public string? PreviousStateId { get; set; }

    public string CurrentStateName { get; set; } = string.Empty;

    public WorkflowInstanceStatus Status { get; set; }

    public DateTime StartedOnUtc { get; set; }

    public DateTime LastTransitionOnUtc { get; set; }

    public DateTime? CompletedOnUtc { get; set; }

    public DateTime? PausedOnUtc { get; set; }

    public string? PauseReason { get; set; }

    public string? ErrorMessage { get; set; }

    public List<WorkflowTransitionLog> TransitionHistory { get; set; } = new();

    public List<WorkflowActionLog> ActionHistory { get; set; } = new();

    /// <summary>
    /// Kept as a JSON string, unlike the dictionary form used in the workflow messages.
    /// </summary>
    public string? ContextDataJson { get; set; }

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public DbObjectId CreatedBy { get; set; }

    public DbObjectId UpdatedBy { get; set; }
}


public class WorkflowActionLog
{
    /// <summary>
    /// Defaults to a new GUID string for each instance, so each log gets its own id without caller
    /// input.
    /// </summary>
    public string LogId { get; set; } = Guid.NewGuid().ToString();

    public string ActionId { get; set; } = string.Empty;

    public string ActionName { get; set; } = string.Empty;

    public WorkflowActionType ActionType { get; set; }

    public string? StateId { get; set; }

    public DateTime ExecutedOnUtc { get; set; }

    public WorkflowActionStatus Status { get; set; }

    public string? Result { get; set; }

    public string? ErrorMessage { get; set; }

    public long ExecutionDurationMs { get; set; }

    public int RetryAttempt { get; set; }
}
