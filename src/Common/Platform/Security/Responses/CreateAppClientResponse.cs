/*
 * Returns the created app client together with its client secret.
 */
namespace TorroZo.Common.Platform.Security.Responses
{
    public class CreateAppClientResponse
    {
        public required AppClient AppClient { get; set; }
        public required string ClientSecret { get; set; }
    }
}
