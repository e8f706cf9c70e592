/*
 * Declares two stored types. A theme in site_themes ties a website to a template and has a name,
 * version, active flag and settings JSON. A template in website_themes_templates holds container
 * image details and an author merchant.
 */
using TorroZo.Restme.Utils;
using System;

namespace TorroZo.Common.Platform.Websites;

[DbCollection("site_themes")]
public class WebsiteTheme : BaseEntity
{
    public DbObjectId WebsiteTemplateId { get; set; }

    /// <summary>
    /// Filled from the template's container_image_name field, not from its
    /// ThemeTemplateContainerAlias field.
    /// </summary>
    [DenormalizedField("website_themes_templates", "container_image_name", "#Id", null, null, null, 1, false)]
    public string? ThemeTemplateContainerAlias { get; set; }

    public DbObjectId WebsiteId { get; set; }

    public string? Name{ get; set; }

    public string? VersionName { get; set; }

    public bool IsActive { get; set; }

    public DateTime CreateOnUtc { get; set; }

    public string? ThemeSettingsJson { get; set; }
}


[DbCollection("website_themes_templates")]
public class WebsiteThemeTemplate : BaseEntity
{
    public string? Name { get;set; }

    public string? ThemeTemplateContainerAlias { get; set; }

    public string? ContainerImageName { get; set; }

    public string? ContainerImageUrl { get; set; }

    public DbObjectId AuthorMerchantId { get; set; }

    public DbObjectId? AuthorContact { get; set; }
}
