// Stand-in for the entity, collection and query bases of the maker's "Restme" framework,
// which can't be had here.
namespace TorroZo;

/// <summary>
/// Base of stored entities; Id is the document's "_id".
/// </summary>
public abstract class BaseEntity
{
    public DbObjectId Id { get; set; }
}

/// <summary>
/// Base of SQL-era records, which keep their old numeric key beside the document id.
/// </summary>
public abstract class LegacyBaseEntity : BaseEntity
{
    public long LegacyId { get; set; }
}

/// <summary>
/// A list of stored entities, e.g. a query's result.
/// </summary>
public class BaseEntityCollection<T> : List<T>
{
}

/// <summary>
/// A list of records that are not stored entities, e.g. DTOs.
/// </summary>
public class DataCollection<T> : List<T>
{
}

/// <summary>
/// Base of query filters.
/// </summary>
public class BaseQuery
{
}

/// <summary>
/// An entity's lifecycle status.
/// </summary>
public enum EntityStatus
{
    ACTIVE,
    INACTIVE,
    EXPIRED,
    PENDING
}
