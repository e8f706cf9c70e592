/*
 * The minimum contract for a workflow event is an identifier and a UTC update time.
 */
using System;

namespace TorroZo.Common.Platform.Workflows;

public interface IWorkflowEvent
{
    Guid EventId { get; set; }
    DateTime LastUpdatedOnUtc { get; set; }
}
