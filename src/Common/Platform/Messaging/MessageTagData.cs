using TorroZo.Common.Platform.Directory;

namespace TorroZo.Common.Platform.Messaging;

/// <summary>
/// Machine classification of a message, with the user corrections and training use kept beside it.
/// </summary>
public class MessageTagData : TagData
{
    /// <summary>
    /// Model score for this classification.
    /// </summary>
    public double Confidence { get; set; }                    // ML confidence score
    public string? Tags { get; set; }                         // user_account, password_reset, etc.
    public string? SubCategories { get; set; }                 // urgent_security, marketing_promo
    public DateTime CreatedOnUtc { get; set; }             // When classification was made
    public string? Model { get; set; }                        // ML model version used
    public string? Version { get; set; }                      // Classification algorithm version
    public bool IsUserCorrected { get; set; }                 // Whether user corrected the classification
    public DateTime? UserCorrectionDate { get; set; }         // When user made correction
    /// <summary>
    /// JSON text; it is set only after the user corrects the tags.
    /// </summary>
    public string? UserCorrection { get; set; }               // User's corrected tags (JSON)
    public bool IsLearned { get; set; }                       // Whether this was used for ML training
    public DateTime? LearningDate { get; set; }               // When it was used for training
    /// <summary>
    /// JSON text; it is filled when IsLearned is set.
    /// </summary>
    public string? LearningData { get; set; }                  // Training data (JSON)
}
