namespace TorroZo.Common.Platform.Directory;

/// <summary>
/// A currency of the "core_currencies" collection.
/// </summary>
public class Currency
{
}

/// <summary>
/// A list of currencies.
/// </summary>
public class CurrencyCollection : BaseEntityCollection<Currency>
{
}

/// <summary>
/// A country of the "core_countries" collection.
/// </summary>
public class Country
{
}

/// <summary>
/// A postal address.
/// </summary>
public class Address
{
}

/// <summary>
/// A language of the "core_languages" collection.
/// </summary>
public class Language
{
}

/// <summary>
/// Base of a tag's payload.
/// </summary>
public class TagData
{
}

/// <summary>
/// One tag carrying a payload of type T.
/// </summary>
public class Tag<T>
{
}

/// <summary>
/// A category tree node carrying a payload of type T.
/// </summary>
public class Category<T>
{
}

/// <summary>
/// Base of a category's payload.
/// </summary>
public class CategoryData
{
}

/// <summary>
/// Base of category searches.
/// </summary>
public class CategoryQuery
{
}
