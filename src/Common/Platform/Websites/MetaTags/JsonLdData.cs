/*
 * Holds an optional JSON-LD structured data string for pages.
 */
namespace TorroZo.Common.Platform.Websites.MetaTags;

public class JsonLdData
{
    public string? Schema { get; set; }
}
