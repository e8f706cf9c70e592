/*
 * Message carrying one workflow action for an entity: the instance, definition, current state,
 * entity and merchant ids, the action definition, context data and a retry count. CreatedOnUtc
 * defaults to the time of construction.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Workflows;

public class WorkflowActionMessage
{
    public DbObjectId WorkflowInstanceId { get; set; }

    public DbObjectId WorkflowDefinitionId { get; set; }

    public string CurrentStateId { get; set; } = string.Empty;

    public WorkflowEntityType EntityType { get; set; }

    public DbObjectId EntityId { get; set; }

    public DbObjectId MerchantId { get; set; }

    public WorkflowActionDefinition Action { get; set; } = new WorkflowActionDefinition();

    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    public Dictionary<string, object>? ContextData { get; set; }

    public int RetryCount { get; set; }
}
