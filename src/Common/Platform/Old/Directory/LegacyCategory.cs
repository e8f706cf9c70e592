/*
 * Maps an entityCategories record, one node of a category tree. ParentLegacyId points at another
 * record in the same collection, whose object id is looked up into ParentId. Merchant and language
 * object ids are looked up from their own collections by the stored account and language ids.
 */
namespace TorroZo.Common.Platform.Old.Directory;

[DbCollection("entityCategories")]
public class LegacyCategory : LegacyBaseEntity
{
    [DbField("parentId")] public long ParentLegacyId { get; set; }
    [DbField("parentObjectId")]
    [DenormalizedField("entityCategories", "_id", "@ParentLegacyId as id")]
    public DbObjectId? ParentId { get; set; }
    
    [DbField("accountId")] public long AccountLegacyId { get; set; }
    [DenormalizedField("core_merchants", "_id", "@AccountLegacyId as id")]
    public DbObjectId? OwnerMerchantId { get; set; }
    public string? Name { get; set; }
    public string? Description { get; set; }
    public bool HasChild { get; set; }
    public int SortOrder { get; set; }
    [DbField("languageId")] public long LanguageLegacyId { get; set; }
    [DenormalizedField("core_languages", "_id", "@LanguageLegacyId as id")]
    [DbField("languageObjectId")]
    public DbObjectId? LanguageId { get; set; }
}
