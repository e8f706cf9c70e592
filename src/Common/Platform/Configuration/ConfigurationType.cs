/*
 * Lists the kinds of configuration, numbered 0 to 3 in declaration order.
 */
namespace TorroZo.Common.Platform.Configuration;

public enum ConfigurationType
{
    PaymentMethod = 0,
    ShippingMethod = 1,
    TaxConfiguration = 2,
    NotificationSettings = 3
}
