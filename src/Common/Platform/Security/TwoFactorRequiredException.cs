/*
 * Signals that an operation needs two-factor authentication; since it derives from
 * UnauthorizedAccessException, handlers that catch that base type also catch it.
 */
namespace TorroZo.Common.Platform.Security
{
    public class TwoFactorRequiredException : UnauthorizedAccessException
    {
        public TwoFactorRequiredException() 
            : base("Two-factor authentication is required") { }

        public TwoFactorRequiredException(string message) 
            : base(message) { }

        public TwoFactorRequiredException(string message, Exception innerException) 
            : base(message, innerException) { }
    }
}
