namespace TorroZo.Biz.Shipping;

[DbCollection("carrier_configs")]
public class CarrierConfig : BaseEntity
{
    public string               TenantId              { get; set; } = string.Empty;
    public string               CarrierCode            { get; set; } = string.Empty;

    // The label printed on the carrier account bill (e.g. "Main FedEx Account").
    public string               AccountLabel           { get; set; } = string.Empty;

    // Platform carriers use a live, sandbox-rated set of credentials.
    // BYO carriers store the customer's raw credentials directly.
    public CarrierAccountMode   AccountMode            { get; set; }

    // True when TorroZo FedEx/UPS credentials are pointed at the carrier's sandbox.
    public bool                 IsSandbox              { get; set; }

    // AES-256-GCM encrypted JSON blob of carrier credentials (FedEx API key, UPS OAuth tokens, etc.).
    public string               EncryptedCredentials   { get; set; } = string.Empty;

    // AES-256-GCM encrypted webhook signing secret. Null if the carrier does not push events.
    public string?              EncryptedWebhookSecret { get; set; }

    // The carrier's own weight unit for this account. All API calls must send weights in this unit;
    // the server normalizes to this unit before calling the provider. Responses are returned in this unit.
    public string               WeightUnit             { get; set; } = "lb";

    /// <summary>
    /// Only IsActive marks an account as disabled; the document itself stays in place.
    /// </summary>
    public bool                 IsActive               { get; set; } = true;

    // Business-policy window (days) for voiding a created label. Null = use the
    // provider-capability default. Used on the DontSend path to bar void once the window has closed.
    public int?                 VoidWindowDays         { get; set; }

    /// <summary>
    /// CreatedAt and UpdatedAt are set when the object is built; nothing here updates UpdatedAt on
    /// change.
    /// </summary>
    public DateTime             CreatedAt              { get; set; } = DateTime.UtcNow;
    public DateTime             UpdatedAt              { get; set; } = DateTime.UtcNow;
}
