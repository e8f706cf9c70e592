/*
 * Carries a merchant sign-up's name, email, phone, business name and password, each nullable so
 * missing input arrives as null.
 */
namespace TorroZo.Common.Platform.Accounts;
public class MerchantSignUpData
{
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? Email { get; set; }
    public string? Phone { get; set; }

    // Business Details
    public string? BusinessName { get; set; }

    public string? Password { get; set; }
}
