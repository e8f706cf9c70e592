/*
 * Merchant-owned workflow definition in biz_workflow_definitions for one entity type. It has a
 * trigger type and an optional trigger event name, plus lists of states, transitions and actions
 * that all start empty. A new definition defaults to active and not system defined.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Workflows;

[DbCollection("biz_workflow_definitions")]
public class WorkflowDefinition : BaseEntity
{
    public string Name { get; set; } = string.Empty;

    public string? Description { get; set; }

    public WorkflowEntityType EntityType { get; set; }

    public DbObjectId OwnerMerchantId { get; set; }

    public bool IsActive { get; set; } = true;

    public bool IsSystemDefined { get; set; }

    public WorkflowTriggerType TriggerType { get; set; }

    public string? TriggerEvent { get; set; }

    public List<WorkflowState> States { get; set; } = new();

    public List<WorkflowTransition> Transitions { get; set; } = new();

    public List<WorkflowActionDefinition> Actions { get; set; } = new();

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public DbObjectId CreatedBy { get; set; }

    public DbObjectId UpdatedBy { get; set; }
}
