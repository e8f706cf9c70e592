/*
 * Workflow instance filters: a non-nullable merchant id plus an optional entity type and id,
 * definition id, status, current state id, and a start-time range given by two bounds.
 */
using System;

namespace TorroZo.Common.Platform.Workflows;

public class WorkflowInstanceQuery : BaseQuery
{
   public DbObjectId MerchantId { get; set; }

   public WorkflowEntityType? EntityType { get; set; }

   public DbObjectId? EntityId { get; set; }

   public DbObjectId? WorkflowDefinitionId { get; set; }

   public WorkflowInstanceStatus? Status { get; set; }

   public string? CurrentStateId { get; set; }

   public DateTime? StartedOnUtcFrom { get; set; }

   public DateTime? StartedOnUtcTo { get; set; }
}
