namespace TorroZo.Biz.Shipping;

// One document per tenant per carrier.
[DbCollection("carrier_account_settings")]
public class CarrierAccountSetting : BaseEntity
{
    public string             TenantId           { get; set; } = string.Empty;
    public string             CarrierCode        { get; set; } = string.Empty;
    /// <summary>
    /// AccountMode decides whether ByoCarrierConfigId is used.
    /// </summary>
    public CarrierAccountMode AccountMode        { get; set; }

    // Points to the BYO credentials document. Null when AccountMode = Platform.
    public DbObjectId?          ByoCarrierConfigId { get; set; }

    /// <summary>
    /// Defaults to false, so a new setting counts as unchecked until it is validated.
    /// </summary>
    public bool                 CredentialsValidated { get; set; }
    public DateTime             UpdatedAt            { get; set; } = DateTime.UtcNow;
}
