namespace TorroZo.DTOs.Customers;

// Destructive, irreversible. The caller must pass the literal confirmation
// token so accidental JSON wiring or a stray PUT body never reaches the DAL.
public class CustomerHardDeleteDto
{
    /// <summary>
    /// Defaults to empty, so a body without this field carries no confirmation token.
    /// </summary>
    public string Confirmation { get; set; } = string.Empty;
}
