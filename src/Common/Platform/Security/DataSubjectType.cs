/*
 * Whose data a data protection record concerns, either a merchant or a customer.
 */
namespace TorroZo.Common.Platform.Security;

public enum DataSubjectType
{
    Merchant = 1,
    Customer = 2
}
