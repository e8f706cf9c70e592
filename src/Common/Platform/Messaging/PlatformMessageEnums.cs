namespace TorroZo.Common.Platform.Messaging;

/// <summary>
/// MarketingEmail (1) sits next to Email (0), but it is a separate type, which matters where
/// messages are split by MessagePurpose.
/// </summary>
public enum MessageType
{
    Email = 0,
    MarketingEmail = 1,
    Sms = 10,
    Webhook = 20,
    Html = 30,
    Pdf = 40
}

public enum MessagePurpose
{
    Transactional = 0,     // Order confirmations, shipping updates, etc.
    GeneralMarketing = 10  // Promotions, newsletters, campaigns, etc.
}

// Quarantine/DLP Status Enums
public enum QuarantineStatus
{
    /// <summary>
    /// Quarantined is 0, so the default value means still held.
    /// </summary>
    Quarantined = 0,    // Message is currently quarantined
    Released = 1,       // Released from quarantine (sent to recipient)
    Deleted = 2,        // Permanently deleted
    Expired = 3         // Auto-expired based on retention policy
}

// Predefined Message Flag Constants
public static class PredefinedMessageFlag
{
    /// <summary>
    /// Flags are compared as lowercase strings.
    /// </summary>
    public const string Important = "important";        // Priority/High importance message
    public const string Read = "read";                  // Message has been read
    public const string Deleted = "deleted";            // Marked for deletion (soft delete)
    
    // SPAM and Security flags (IMAP compatible)
    public const string Spam = "spam";                  // Suspected spam message
    /// <summary>
    /// This flag matches QuarantineStatus.Quarantined for messages held by the security check.
    /// </summary>
    public const string Quarantined = "quarantined";    // Message quarantined by security
    public const string Focused = "focused";            // High-priority focused inbox item
}
