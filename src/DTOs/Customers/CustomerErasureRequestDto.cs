namespace TorroZo.DTOs.Customers;

public class CustomerErasureRequestDto
{
    // Caller-provided idempotency key. Same RequestId + Tenant returns the stored response.
    public string  RequestId        { get; set; } = string.Empty;

    // DAL-native type: bond with customer is still in effect (marketing/retention).
    // Drives anonymization vs contact-info retention in the wellspring deletion plan.
    public bool    IsUserConsent    { get; set; }

    // DAL-native type: a controlled-document / HMRC / etc. retention window is still open.
    // Drives legal-hold deferral in the wellspring deletion plan.
    public bool    IsLegalObligation { get; set; }
}
