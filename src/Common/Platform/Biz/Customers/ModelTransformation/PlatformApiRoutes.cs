/*
 * Holds route template strings for customer endpoints: the "customer" prefix and a {customerId}
 * segment.
 */
namespace TorroZo.Common.Platform.Biz.Customers.ModelTransformation;

public static class PlatformApiRoutes
{
    public static class Customers
    {
        public const string RoutePrefix = "customer"; 
        public const string GetCustomerById = "{customerId}";
    }
}
