/*
 * Describes a sales channel with its type, stock handling, minimum order values, and defaults for
 * currency, country, payment, shipping, customer, price group and inventory location. Several
 * defaults are kept as legacy long ids. DenormalizedField attributes then copy, from the target
 * collection, either one field (_id or name) or a whole Currency or Country object, each keyed by
 * the matching long id. The long ids therefore have to be set before those lookups run.
 */
namespace TorroZo.Common.Platform.Old.Sales;

using Biz.Inventory;
using OmniChannel;
using TorroZo;
using TorroZo.Common.Platform.Directory;

[DbCollection("salesChannels")]
public class LegacySalesChannel : LegacyBaseEntity
{
    [DbField("accountId")]
    public long AccountLegacyId { get; set; }

    /// <summary>
    /// Looks up the "torroZoAccounts" record whose id equals AccountLegacyId and copies its _id
    /// here, so the account id must be set before the lookup runs.
    /// </summary>
    [DenormalizedField("torroZoAccounts", "_id",
        $"@{nameof(AccountLegacyId)} as id")]
    [DbField("ownerMerchantObjectId")]
    public DbObjectId OwnerMerchantId { get; set; }

    public required string                        Name                             { get; set; }
    public          SalesChannelType              ChannelType                      { get; set; }
    public          DateTime                      CreatedOnUtc                     { get; set; }
    public          StockOperationType            StockOperationType               { get; set; }
    public          bool                          IsPromoterChannel                { get; set; }
    /// <summary>
    /// This one key feeds three lookups below: the currency's _id, its name and the whole Currency
    /// record.
    /// </summary>
    [DbField("defaultCurrencyId")]
    public long DefaultCurrencyLegacyId { get; set; }

    
    [DbField("defaultCurrencyObjectId")]
    [DenormalizedField("currencies", "_id",
        $"@{nameof(DefaultCurrencyLegacyId)} as id"
    )]
    public DbObjectId DefaultCurrencyId { get; set; }


    [DbField("defaultCurrencyName")]
    [DenormalizedField("currencies", "name",
        $"@{nameof(DefaultCurrencyLegacyId)} as id"
    )]
    public string DefaultCurrencyName { get; set; }

    /// <summary>
    /// This form passes the filter second and "#Id" third, and fills a whole Currency object rather
    /// than one field; the country and loyalty currency fields use the same form.
    /// </summary>
    [DbField("defaultCurrencyEntity")]
    [DenormalizedField("currencies",
        $"@{nameof(DefaultCurrencyLegacyId)} as id",
        "#Id"
    )]
    public Currency DefaultCurrency { get; set; }



    [DbField("defaultCountryId")]
    public long DefaultCountryLegacyId { get; set; }

    [DbField("defaultCountryObjectId")]
    [DenormalizedField("countries", "_id",
        $"@{nameof(DefaultCountryLegacyId)} as id"
    )]
    public DbObjectId DefaultCountryId { get; set; }


    [DbField("defaultCountryName")]
    [DenormalizedField("countries", "name",
        $"@{nameof(DefaultCountryLegacyId)} as id"
    )]
    public string DefaultCountryName { get; set; }

    [DbField("defaultCountryEntity")]
    [DenormalizedField("countries",
        $"@{nameof(DefaultCountryLegacyId)} as id",
        "#Id"
    )]
    public Country DefaultCountry { get; set; }


    /// <summary>
    /// These ids carry no DbField name. The payment solution, shipping method, loyalty currency and
    /// price group ids key lookups below; the customer, customer group and inventory location ids
    /// have none.
    /// </summary>
    public long                                    DefaultPaymentSolutionId             { get; set; }
    public long                                    DefaultShippingMethodId              { get; set; }
    public long                                    DefaultCustomerId                    { get; set; }
    public long                                    LoyaltyCurrencyId                    { get; set; }
    /// <summary>
    /// Three separate minimums: before tax, including tax, and on the order total. Nothing here
    /// enforces them.
    /// </summary>
    public decimal                                 MinimumOrderItemValueBeforeTax       { get; set; }
    public decimal                                 MinimumOrderItemValueInclTax         { get; set; }
    public decimal                                 MinimumOrderTotalValue               { get; set; }
    public long                                    DefaultPriceGroupId                  { get; set; }
    public long                                    DefaultCustomerGroupId               { get; set; }
    public long                                    DefaultInventoryLocationId           { get; set; }


    [DenormalizedField("paymentSolutions", "_id",
        $"@{nameof(DefaultPaymentSolutionId)} as id")]
    [DbField("defaultPaymentSolutionObjectId")]
    public DbObjectId? DefaultPaymentSolutionObjectId { get; set; }

    [DenormalizedField("shippingMethods", "_id",
        $"@{nameof(DefaultShippingMethodId)} as id")]
    [DbField("defaultShippingMethodObjectId")]
    public DbObjectId? DefaultShippingMethodObjectId { get; set; }


    /// <summary>
    /// Fills a whole Currency from currencies by LoyaltyCurrencyId, independently of the default
    /// currency.
    /// </summary>
    [DenormalizedField("currencies",
        $"@{nameof(LoyaltyCurrencyId)} as id", "#Id")]
    [DbField("loyaltyCurrencyEntity")]
    public Currency LoyaltyCurrency { get; set; }

    [DenormalizedField("tierPriceGroups", "_id",
        $"@{nameof(DefaultPriceGroupId)} as id")]
    [DbField("defaultPriceGroupObjectId")]
    public DbObjectId? DefaultPriceGroupObjectId { get; set; }


    /// <summary>
    /// Uses the same key as DefaultPriceGroupObjectId, so both describe the price group chosen by
    /// DefaultPriceGroupId.
    /// </summary>
    [DenormalizedField("tierPriceGroups", "name",
        $"@{nameof(DefaultPriceGroupId)} as id")]
    [DbField("defaultPriceGroupName")]
    public string DefaultPriceGroupName { get; set; } 
}
