namespace TorroZo.Common.Platform.Communications;

/// <summary>
/// Numbers group by kind: general ones from 0 to 6, commerce from 10, payment and logistics from
/// 20, and messaging channels from 30.
/// </summary>
public enum NotificationChannel
{
    System = 0,     // System notifications (maintenance, updates, etc.)
    Email = 1,      // Email-related notifications
    Order = 2,      // Order-related notifications
    Customer = 3,   // Customer account notifications
    Inventory = 4,  // Stock, supply chain, replenishment
    Marketing = 5,  // Marketing campaign notifications
    Workflow = 6,   // Workflow and process notifications
    
    // Commerce & Sales
    Announcement = 10,    // General announcements and promotions
    Offer = 11,           // Special offers and deals
    Promotion = 12,       // Promotional campaigns
    
    // Payment & Logistics
    Payment = 20,        // Transaction notifications
    Shipping = 21,       // Delivery status updates
    
    // Communication Channels
    Sms = 30,            // SMS message notifications
    WhatsApp = 31,       // WhatsApp notifications
    
    Custom = 99     // Custom notification types
   
}

public enum NotificationPriority
{
    Low = 0,      // Non-urgent notifications
    Normal = 1,   // Standard priority
    High = 2,     // Important notifications
    Urgent = 3    // Critical notifications
}

/// <summary>
/// None is 99, not 0, so the default value 0 means Navigate.
/// </summary>
public enum NotificationActionType
{
    Navigate = 0,     // Navigate to a page/route
    ExternalLink = 1, // Open external URL
    Modal = 2,        // Show modal dialog
    Custom = 3,        // Custom action handler
    Download = 4,      // File download action
    None = 99
}

public enum EmailAccountType
{
    TorroZoHosted = 0,      // Managed within TorroZo platform
    ImapConnected = 1      // External IMAP account
}

public enum EmailFolder
{
    Inbox = 0,
    Sent = 1,
    Drafts = 2,
    Spam = 3,
    Trash = 4
}

/// <summary>
/// Email and SMS also appear in NotificationChannel, but with different numbers, so values from one
/// enum cannot be used for the other.
/// </summary>
public enum NotificationPlatform
{
    Web = 0,      // Web application
    IOS = 1,      // iOS platform
    Android = 2,  // Android platform
    Email = 3,    // Email notifications
    SMS = 4,      // SMS text messages
    Push = 5      // Push notifications
}
