/*
 * Promotional banner in website_banners, owned by a merchant and optionally tied to a site. It
 * holds a title, image URLs, a link type and value, placement and sort order, an optional start
 * and end window, click and impression counters, target tags and JSON metadata.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites
{
    [DbCollection("website_banners")]
    public class Banner : BaseEntity
    {
        public DbObjectId OwnerMerchantId { get; set; }

        public DbObjectId? SiteId { get; set; }

        public string Title { get; set; } = string.Empty;

        public string? Subtitle { get; set; }

        public string ImageUrl { get; set; } = string.Empty;

        public string? MobileImageUrl { get; set; }

        public DbObjectId? ImageFileId { get; set; }

        public BannerLinkType LinkType { get; set; }

        public string? LinkValue { get; set; }

        /// <summary>
        /// A new banner is placed on home unless set otherwise, and IsActive likewise starts true.
        /// </summary>
        public string Placement { get; set; } = "home";

        public int SortOrder { get; set; }

        public bool IsActive { get; set; } = true;

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int ClickCount { get; set; }

        public int ImpressionCount { get; set; }

        public List<string>? TargetTags { get; set; }

        public string? MetadataJson { get; set; }

        /// <summary>
        /// Both timestamps default to the UTC time of construction.
        /// </summary>
        public DateTime CreatedOnUtc { get; set; } = DateTime.UtcNow;

        public DateTime UpdatedOnUtc { get; set; } = DateTime.UtcNow;

        public DbObjectId? CreatedBy { get; set; }

        public DbObjectId? UpdatedBy { get; set; }
    }
}
