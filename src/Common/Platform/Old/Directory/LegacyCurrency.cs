/*
 * Maps a currencies record holding its rate to GBP, its code, its display settings and its owning
 * account. AccountName is looked up from core_merchants by AccountId.
 */
using System;

namespace TorroZo.Common.Platform.Old.Directory;

[DbCollection("currencies")]
public class LegacyCurrency : LegacyBaseEntity
{
    public decimal RateToGBP { get; set; }
    public DateTime UpdatedOnUtc { get; set; }
    public bool SystemDefined { get; set; }
    
    [DbField("accountId")]
    public long AccountId { get; set; }
    /// <summary>
    /// OwnerMerchantId has no lookup attribute, unlike the same-named property on the other legacy
    /// records.
    /// </summary>
    public DbObjectId? OwnerMerchantId { get; set; }
    
    public CurrencyType CurrencyType { get; set; }
    public string Name { get; set; } =string.Empty;
    public string ThreeLetterCode { get; set; }=string.Empty;
    public string Display {get;set;}=string.Empty;
    public string DisplayLocale { get; set; } = string.Empty;
    
     [DenormalizedField("core_merchants", "name","@AccountId as id")]
    public string? AccountName { get; set; }

}
