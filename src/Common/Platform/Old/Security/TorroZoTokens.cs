/*
 * Builds purpose strings for user tokens under the oe:user:validation provider. Each purpose joins
 * a fixed prefix with the user ID and the email or phone, so tokens differ per address.
 */
namespace TorroZo.Common.Platform.Old.Security;

public class TorroZoTokens
{
    public class User
    {
        public const string ValidationProvider = "oe:user:validation";

        public static class Purpose
        {
            public static string EmailActivation(string email) => "activation:email:" + email;

            public static string ForgetPassword(long userId, string email) =>
                $"forget-password:userId:{userId}:email:{email}";

            public static string PhoneVerification(long userId, string phoneNumber) =>
                $"phone-verify:userId:{userId}:phone:{phoneNumber}";
        }
    }
}
