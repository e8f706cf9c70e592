/*
 * Configures the platform application: it passes the Platform app type and the "platform" section
 * name to BaseAppConfig, names the database class by assembly-qualified type name, and reads the
 * email password encryption key from the JSON config.
 */
using TorroZo.Common.Infrastructure;
using TorroZo.Common.Helpers;
using Microsoft.Extensions.Logging;

namespace TorroZo.Common.Platform.Global;

public class PlatformAppConfig : BaseAppConfig
{
    public PlatformAppConfig(string jsonConfig, ILogger? logger = null, IOElitePathResolver? pathResolver = null)
        : base(OeAppType.Platform, jsonConfig, logger, "platform", pathResolver)
    {
    }

    public override string DbCentreFullClassName => "TorroZo.Data.Platform.PlatformDb, TorroZo.Data.Platform";

    public string? EmailPasswordEncryptionKey =>
        JsonConfigParser.GetValue<string>(JsonConfig, "torrozo:platform:emailPasswordEncryptionKey");
}
