/*
 * Abstract workflow event base holding an event id and a last-update time.
 */
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.Workflows;

public abstract class WorkflowEvent : IWorkflowEvent
{
    public Guid EventId { get; set; }

    public DateTime LastUpdatedOnUtc { get; set; }
}
