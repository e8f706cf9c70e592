/*
 * Entity kinds a workflow attaches to; CustomEntity sits apart at 100, and Order is the default at
 * 0.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowEntityType
{
    Order = 0,
    Customer = 10,
    Payment = 20,
    Shipment = 30,
    Return = 40,
    CustomEntity = 100
}
