namespace TorroZo.Common.Platform.Biz.Customers;

/// <summary>
/// Numbers are not contiguous, so a stored value must be read through the name, not treated as a
/// position.
/// </summary>
public enum CustomerBusinessType
{
    Unknown = 0,
    Individual = 1,
    LimitedCompany = 10,
    SoleTrader = 90,
    SystemGeneratedCustomer = 98,
    Other = 99
}

/// <summary>
/// Reopened is numbered after Closed, so numeric order is not lifecycle order.
/// </summary>
public enum TicketStatus
{
    Open = 0,           // New ticket
    InProgress = 1,     // Being worked on
    Resolved = 2,       // Solution provided
    Closed = 3,         // Ticket completed
    Reopened = 4        // Previously closed, reopened
}

public enum TicketPriority
{
    Low = 0,
    Normal = 1,
    High = 2,
    Urgent = 3
}

public enum TicketCategory
{
    General = 0,
    Technical = 1,
    Billing = 2,
    Returns = 3,
    Product = 4
}

/// <summary>
/// Tiers ascend from 0, so a higher number is a higher tier.
/// </summary>
public enum TierLevel
{
    Bronze = 0,
    Silver = 1,
    Gold = 2,
    Platinum = 3,
    Diamond = 4
}

public enum RewardType
{
    Points = 0,
    Cashback = 1,
    Discount = 2,
    FreeShipping = 3,
    FreeProduct = 4,
    TierUpgrade = 5
}

/// <summary>
/// These are the kinds of movement on a points or reward balance.
/// </summary>
public enum TransactionType
{
    Earned = 0,
    Redeemed = 1,
    Expired = 2,
    Adjusted = 3
}

public enum SegmentType
{
    Demographic = 0,    // Age, gender, location, income, etc.
    Behavioral = 1,     // Purchase behavior, engagement patterns
    Transactional = 2,  // Order history, frequency, value
    Geographic = 3,     // Location-based segmentation
    Psychographic = 4,  // Lifestyle, values, interests
    Custom = 5          // Custom rule-based segmentation
}

/// <summary>
/// Archived is highest, but a segment can move out of Paused back to Active, so the order is not
/// strictly forward.
/// </summary>
public enum SegmentStatus
{
    Draft = 0,          // Segment being created/edited
    Active = 1,         // Segment is active and being used
    Paused = 2,         // Segment temporarily disabled
    Archived = 3        // Segment archived (historical)
}

public enum ReviewType
{
    Product = 0,        // Product review
    Service = 1,        // Service review
    Merchant = 2,       // Merchant review
    Order = 3          // Order experience review
}

/// <summary>
/// Values follow moderation outcomes. Only Approved is described as visible.
/// </summary>
public enum ReviewStatus
{
    Pending = 0,        // Awaiting moderation
    Approved = 1,       // Review approved and visible
    Rejected = 2,       // Review rejected (not visible)
    Flagged = 3        // Review flagged for inappropriate content
}
