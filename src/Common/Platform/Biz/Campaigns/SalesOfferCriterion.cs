/*
 * One criterion for a sales offer, made of optional id lists that limit to or exclude products,
 * variants, customer groups, customers, sales channels, shipping methods, payment solutions and
 * countries, plus an optional natural-language query string.
 */
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Biz.Campaigns;

public class SalesOfferCriterion
{
    /// <summary>
    /// Each list is nullable with no initialiser, so a fresh criterion has every list null rather
    /// than empty.
    /// </summary>
    public List<DbObjectId>? LimitToProducts { get; set; }

    public List<DbObjectId>? LimitToVariants { get; set; }

    public List<DbObjectId>? LimitToCustomerGroups { get; set; }

    public List<DbObjectId>? LimitToCustomers { get; set; }

    public List<DbObjectId>? LimitedToSalesChannels { get; set; }

    public List<DbObjectId>? LimitedToShippingMethods { get; set; }

    public List<DbObjectId>? LimitedToPaymentSolutions { get; set; }

    public List<DbObjectId>? LimitedToCountries { get; set; }

    public List<DbObjectId>? ExcludeProducts { get; set; }

    public List<DbObjectId>? ExcludeVariants { get; set; }

    public List<DbObjectId>? ExcludeCustomerGroups { get; set; }

    public List<DbObjectId>? ExcludeCustomers { get; set; }

    public List<DbObjectId>? ExcludeSalesChannels { get; set; }

    public List<DbObjectId>? ExcludeShippingMethods { get; set; }

    public List<DbObjectId>? ExcludePaymentSolutions { get; set; }

    public List<DbObjectId>? ExcludeCountries { get; set; }

    // NLP natural language query (e.g. "10% off all orders over $50 for VIP customers")
    public string? NlpQuery { get; set; }
}
