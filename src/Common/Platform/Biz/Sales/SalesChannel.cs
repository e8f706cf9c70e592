namespace TorroZo.Common.Platform.Biz.Sales;

/// <summary>
/// A sales channel of the "biz_sales_channels" collection.
/// </summary>
public class SalesChannel
{
}
