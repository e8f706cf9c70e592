/*
 * Lists the kinds of sales channel, each pinned to an explicit integer from 0 to 11.
 */
namespace TorroZo.Common.Platform.Biz.Sales;

public enum SalesChannelType
{

    /// <summary>
    /// Being zero, Normal is the default for any unassigned SalesChannelType value.
    /// </summary>
    Normal = 0,
    InStorePointOfSale = 1,

    /// Official Site
    OSite = 2,
    Affiliate = 3,
    Reseller = 4,
    Retailer = 5,
    Distributor = 6,
    Online = 7,
    Wholesale = 8,
    Marketplace = 9,
    Mobile = 10,
    Social = 11,
}
