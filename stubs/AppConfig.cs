// Stand-in for the app-config base of the maker's shared platform library, which can't be had here.
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace TorroZo.Common.Infrastructure
{
    /// <summary>
    /// The TorroZo app whose settings are read.
    /// </summary>
    public enum OeAppType
    {
        Platform
    }

    /// <summary>
    /// Resolves file paths for an app.
    /// </summary>
    public interface IOElitePathResolver
    {
    }

    /// <summary>
    /// Base of each app's JSON settings.
    /// </summary>
    public abstract class BaseAppConfig
    {
        protected BaseAppConfig(OeAppType appType, string jsonConfig, ILogger? logger, string sectionName, IOElitePathResolver? pathResolver)
        {
            JsonConfig = jsonConfig;
        }

        public string JsonConfig { get; }

        public abstract string DbCentreFullClassName { get; }
    }
}

namespace TorroZo.Common.Helpers
{
    public static class JsonConfigParser
    {
        /// <summary>
        /// Walks the colon-separated key path through the JSON; default when a key is missing.
        /// </summary>
        public static T? GetValue<T>(string json, string key)
        {
            JToken? token = JToken.Parse(json);
            foreach (var part in key.Split(':'))
            {
                token = (token as JObject)?[part];
                if (token is null) return default;
            }
            return token.ToObject<T>();
        }
    }
}
