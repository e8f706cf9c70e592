namespace TorroZo.DTOs.Customers;

// Serializable step result for the persisted erasure-request response
// envelope (so a re-submit with the same RequestId returns the original
// per-service outcome).
public class ErasureStepDto
{
    /// <summary>
    /// AtUtc defaults to DateTime.MinValue when no time is set.
    /// </summary>
    public string    Step    { get; set; } = string.Empty;
    public bool      Success { get; set; }
    /// <summary>
    /// Error is null when nothing was recorded for a step.
    /// </summary>
    public string?   Error   { get; set; }
    public DateTime  AtUtc   { get; set; }
}
