using System;
using System.Collections.Generic;
using System.Linq;

namespace TorroZo.Common.Platform.Biz.Campaigns;

/// <summary>
/// Embedded in SalesOffer.CouponCodes rather than stored on its own; with UsageLimit 0 there is no
/// cap, with 5 the fifth use reaches it.
/// </summary>
public class CouponCode
{
    public DbObjectId Id { get; set; }
    public string Code { get; set; }

    /// <summary>
    /// Maximum number of times this code can be used in offers/orders. This counts usage across all customers and orders.
    /// 0 means unlimited.
    /// </summary>
    public int UsageLimit { get; set; }

    /// <summary>
    /// NOTE: Not from API - please don't fill this in:
    /// Number of times this code has been used in an order.
    /// </summary>
    public int Usage { get; set; }

    public List<DbObjectId>? LimitedToMerchantIds { get; set; }

    public List<DbObjectId>? LimitedToCustomerIds { get; set; }

    public List<DbObjectId>? LimitedToContactIds { get; set; }

    public DateTime CreatedOnUtc { get; set; }
}
