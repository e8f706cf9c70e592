/*
 * Carries a remote caller's IP address, user agent, username and user id; only the id is optional.
 */
using System.Net;

namespace TorroZo.Common.Platform.Old.Security;

using TorroZo;

public class RemoteUserDetail
{
    public required IPAddress     RemoteIp  { get; set; }
    public required string UserAgent { get; set; }
    public required string Username  { get; set; }
    public          long   UserId    { get; set; }
}
