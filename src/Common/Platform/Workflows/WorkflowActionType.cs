/*
 * Actions a workflow can run, spaced by tens from SendEmail at 0, which is the default for an
 * unset action.
 */
namespace TorroZo.Common.Platform.Workflows;

public enum WorkflowActionType
{
    SendEmail = 0,
    SendWebhook = 10,
    UpdateField = 20,
    CreateEntity = 30,
    ExecuteScript = 40,
    SendSms = 50,
    SendPushNotification = 60,
    UpdateInventory = 70,
    ProcessPayment = 80
}
