/*
 * Holds fixed platform presets in nested static classes: an array of predefined platform account
 * ids, and a divider string used to separate development console output.
 */
using TorroZo;

namespace TorroZo.Common.Platform.Global;

public class OeCoreConfig
{
    public class Presets
    {
        public class Platform
        {
            public static readonly DbObjectId[] PredefinedPlatformAccountIds = 
            [
                new("68e15c45eccc15c6b35f84c0")
            ];
        }
        public class Dev
        {
            public const string ConsoleDivider = "=============================================";
        }
    }
}
