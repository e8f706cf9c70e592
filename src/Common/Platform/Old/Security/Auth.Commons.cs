/*
 * Defines API scope levels numbered in thousands, with Anonymous at 0, and the two kinds of auth
 * request.
 */
using TorroZo.Common.Platform.Payments;

namespace TorroZo.Common.Platform.Old.Security;

public enum ApiScope
{
    Anonymous = 0,

    SiteAll = 1000,

    BmcAll = 2000,

    // OccApi - for Order Checkout Controller (kiosk)
    OccAll = 9000,
}


public enum AuthRequestType
{
    ConsumerAccessRequest = 0,
    MerchantAccessRequest = 10
   }
