/*
 * Maps a piece of site content from siteContents. Its author and site are linked by legacy ID and
 * by an object ID looked up in users and oSites, and the author's username and contact names are
 * stored on the row. The version and language IDs, OriginalContentId and VersionType are plain
 * fields with no lookup.
 */
using System;
using TorroZo;
using TorroZo.Common.Platform.Websites;
// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace

namespace TorroZo.Common.Platform.Old.Sites;
[DbCollection("siteContents")]
public class LegacySiteContent: LegacyBaseEntity
{
    /// <summary>
    /// Name, body and theme settings are nullable strings here, unlike the required strings on most
    /// other legacy entities.
    /// </summary>
    [DbField] public string? Name { get; set; }
    [DbField] public string? BodyContent { get; set; }
    [DbField] public DateTime CreatedOnUtc { get; set; }
    [DbField] public DateTime UpdatedOnUtc { get; set; }
    
    [DbField("authorUserId")]
    public long AuthorUserLegacyId { get; set; }
    [DenormalizedField("users","_id","@AuthorUserLegacyId as id")]
    [DbField("authorUserObjectId")]
    public DbObjectId? AuthorUserId { get; set; }

    [DbField("siteId")]
    public long SiteLegacyId { get; set; }
    /// <summary>
    /// SiteId is declared non-nullable, unlike AuthorUserId above, although both come from the same
    /// kind of lookup.
    /// </summary>
    [DenormalizedField("oSites","_id","@SiteLegacyId as id")]
    [DbField("siteObjectId")]
    public DbObjectId SiteId { get; set; }
    [DbField] public SiteContentType SiteContentType { get; set; }
    [DbField] public bool IsPublic { get; set; }
    [DbField] public int SortOrder { get; set; }
    [DbField] public string? ThemeSettingsJson { get; set; }
    
    [DbField] public string? AuthorUsername { get; set; }
    [DbField] public string? AuthorContactFirstName { get; set; }
    [DbField] public string? AuthorContactLastName { get; set; }
    [DbField] public long VersionId { get; set; }
    [DbField] public long LanguageId { get; set; }
    [DbField] public long DefaultLanguageId { get; set; }
    [DbField] public long OriginalContentId { get; set; }
    [DbField] public OSiteContentVersionType VersionType { get; set; }
}
