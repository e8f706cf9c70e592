/*
 * Maps a site navigation item from entityCategoriesSiteNavigation as a LegacyCategory subtype,
 * linked to a site and a feature picture by legacy ID with looked-up object IDs.
 * OriginalLanguageNavigationItemId gives an object-ID view over the stored
 * OriginalLanguageCategoryId. OSiteNavigationItemCollection is the collection type for these
 * items.
 */
using TorroZo;
using TorroZo.Common.Platform.Old.Directory;
using TorroZo.Common.Platform.Websites;

// ReSharper disable InconsistentNaming
// ReSharper disable CheckNamespace
namespace TorroZo.Common.Platform.Old.Sites;

[DbCollection(
    "entityCategoriesSiteNavigation")] 
public class LegacySiteNavigationItem : LegacyCategory
{
    [DbField("entityId")]
    public long SiteLegacyId { get; set;}
    [DbField("entityCategoryId")]
    public long EntityCategoryId { get; set; }
    [DenormalizedField("oSites","_id","@SiteLegacyId as id")]
    [DbField("siteObjectId")]
    public DbObjectId? SiteId { get; set; }

    [DbField] public bool HideInDisplay { get; set; }
    
    [DbField]
    public SiteContentType SiteContentType { get; set; }
    [DbField("featurePictureId")]
    public long? FeaturePictureLegacyId { get; set; }
    [DenormalizedField("fileItems","_id","@FeaturePictureLegacyId as id")]
    [DbField("featurePictureObjectId")]
    public DbObjectId? FeaturePictureId { get; set; }
    [DbField] public string? FeatureDescription { get; set; }

    [DbField] public string? Html { get; set; }

    [DbField] public string? HtmlContent { get; set; }
    
    [DbField("siteRouteId")]
    public long? SiteRouteId { get; set; }
    [DbField] public string? Permalink { get; set; }
    [DbField("originalLanguageCategoryId")] 
    public long? OriginalLanguageCategoryId { get; set; }
    [DbFieldIgnore]
    public DbObjectId? OriginalLanguageNavigationItemId
    {
        // A present category ID becomes a DbObjectId built from its decimal text, for example 42
        // gives DbObjectId("42"). With no value, the result is a null string converted to
        // DbObjectId.
        get => OriginalLanguageCategoryId.HasValue ? new DbObjectId(OriginalLanguageCategoryId.Value.ToString()) : (DbObjectId)(string?)null;
        // Maps back by parsing the ID text as a long, so "42" sets 42, while non-numeric text
        // makes long.Parse throw.
        set => this.OriginalLanguageCategoryId = value?.ToString() == null? null : long.Parse(value.ToString()!) ;
    }
}


public class OSiteNavigationItemCollection : BaseEntityCollection<LegacySiteNavigationItem>
{
   
}
