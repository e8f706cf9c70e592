using FluentValidation;
using TorroZo;

namespace TorroZo.Biz.Customers;

/// <summary>
/// Legal basis for erasure request.
/// </summary>
public enum ErasureLegalBasis
{
    /// <summary>
    /// Unknown is first and takes value 0, so an unset field reads as Unknown.
    /// </summary>
    Unknown,
    UserConsent,
    LegalObligation
}

/// <summary>
/// Erasure job status.
/// </summary>
public enum ErasureJobStatus
{
    /// <summary>
    /// Unknown takes value 0 and acts as the default for an unset status.
    /// </summary>
    Unknown,
    Queued,
    InProgress,
    Completed,
    Failed
}
