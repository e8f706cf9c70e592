/*
 * Message describing a workflow trigger for one entity: its type and id, the trigger type and
 * optional event name, the merchant, who triggered it, and context data. CreatedOnUtc defaults to
 * the time of construction.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Workflows;

public class WorkflowTriggerMessage
{
    public WorkflowEntityType EntityType { get; set; }

    public DbObjectId EntityId { get; set; }

    public WorkflowTriggerType TriggerType { get; set; }

    public string? TriggerEvent { get; set; }

    public DbObjectId MerchantId { get; set; }

    public DbObjectId TriggeredBy { get; set; }

    public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

    public Dictionary<string, object>? ContextData { get; set; }
}
