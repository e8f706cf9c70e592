/*
 * Root domain name record in core_domains, owned by a merchant and a website, with a creation time
 * and a DNS-managed flag.
 */
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.Websites
{
    [DbCollection("core_domains")]
    public class Domain : BaseEntity
    {
        public DbObjectId OwnerMerchantId { get; set; }
        public DbObjectId OwnerWebsiteId { get; set; }
        public string RootDomainName { get; set; } = string.Empty;
        public DateTime CreatedOnUtc { get; set; }

        public bool DnsManaged { get; set; }
    }
}
