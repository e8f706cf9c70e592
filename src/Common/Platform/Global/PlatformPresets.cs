/*
 * Groups platform constants: names of headers that carry site and operating identifiers, and sales
 * channel numbers, namely a MaxPerformanceChannels of 100 and a default page size of 20.
 */
namespace TorroZo.Common.Platform.Global;

public static class PlatformPresets
{
    public static class Nexus
    {
        public const string SiteIdHeaderName = "oes-id";
        public const string SiteFqdnHeaderName = "oes-fqdn";
        public const string OperatingSalesChannelIdHeaderName = "oe-os-id";
        public const string OperatingAccountIdHeaderName = "oe-oa-id";
    }

    public static class SalesChannel
    {
        public const int MaxPerformanceChannels = 100;
        public const int DefaultPageSize = 20;
    }
}
