/*
 * Site layout record in website_site_layouts that stores the overall layout, the header, the
 * footer and both sidebars as JSON strings, with custom properties and a parent version id. A new
 * instance starts active at version 1, with LayoutJson set to an empty JSON object.
 */
using TorroZo.Restme.Utils;
using System;
using System.Collections.Generic;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("website_site_layouts")]
public class WebsiteLayout : BaseEntity
{
    public DbObjectId SiteId { get; set; }

    public string LayoutJson { get; set; } = "{}";  // Serialized JSON structure of the layout

    public string? HeaderJson { get; set; }
    public string? FooterJson { get; set; }
    public string? LeftSidebarJson { get; set; }
    public string? RightSidebarJson { get; set; }

    public bool IsActive { get; set; } = true;

    public int Version { get; set; } = 1;

    public Dictionary<string, object>? CustomProperties { get; set; }

    public DbObjectId? ParentVersionId { get; set; }

    public DateTime CreatedOnUtc { get; set; }

    public DateTime UpdatedOnUtc { get; set; }

    public DbObjectId CreatedBy { get; set; }

    public DbObjectId UpdatedBy { get; set; }
}
