using System;

namespace TorroZo.Biz.Products;

/// <summary>
/// A flat key-value custom attribute attached to a product.
/// Values are dynamically typed — the "Type" field determines how Value should be interpreted.
/// </summary>
public class ProductCustomAttribute
{
    /// <summary>Custom attribute name/key (e.g. "Material", "Warranty").</summary>
    public string Name { get; set; } = string.Empty;

    /// <summary>Data type determining how Value is interpreted (string, number, boolean, date, select).</summary>
    public ProductAttributeType Type { get; set; }

    /// <summary>The attribute value — interpretation based on Type field.</summary>
    public object? Value { get; set; }

    /// <summary>Allowed values when Type is "select". Null means any value is accepted.</summary>
    public List<string>? AllowedValues { get; set; }
}

/// <summary>
/// Validation rules for product custom attributes.
/// Each attribute has a declared type (string, number, boolean, date, select),
/// and its Value must conform to that type. Select-type attributes must
/// contain values from the declared AllowedValues list.
/// </summary>
public static class ProductCustomAttributeRules
{
    /// <summary>
    /// Returns true if the attribute's declared Type is a recognized value type.
    /// </summary>
    public static bool IsKnownType(string type) =>
        Enum.TryParse<TorroZo.Biz.Products.ProductAttributeType>(type, ignoreCase: true, out var parsedType)
            && Enum.IsDefined(parsedType);

    /// <summary>
    /// Returns true if the Value is type-compatible with the declared attribute Type.
    /// </summary>
    public static bool IsValidValue(TorroZo.Biz.Products.ProductAttributeType type, object value)
    {
        // Number accepts only these five boxed CLR types; strings or other numeric types such as
        // short or byte return false. Select only checks that the value is a string; membership is
        // checked separately.
        return type switch
        {
            TorroZo.Biz.Products.ProductAttributeType.String   => value is string,
            TorroZo.Biz.Products.ProductAttributeType.Number   => value is decimal or int or double or float or long,
            TorroZo.Biz.Products.ProductAttributeType.Boolean  => value is bool,
            TorroZo.Biz.Products.ProductAttributeType.Date     => value is DateTime,
            TorroZo.Biz.Products.ProductAttributeType.Select   => value is string,
            _ => false
        };
    }

    /// <summary>
    /// Returns true if the Value is type-compatible with the declared attribute Type string.
    /// </summary>
    public static bool IsValidValue(string type, object value)
    {
        // An unknown or empty type name fails here, so any value with an unrecognised type is
        // invalid.
        return Enum.TryParse<TorroZo.Biz.Products.ProductAttributeType>(type, ignoreCase: true, out var parsedType)
            && IsValidValue(parsedType, value);
    }

    /// <summary>
    /// For select-type attributes, validates that the value appears in the AllowedValues list.
    /// Non-select types always pass. A null AllowedValues list disables this check.
    /// </summary>
    public static bool IsAllowedSelectValue(string type, object value, IEnumerable<string>? allowedValues)
    {
        // Unknown type names pass this check; callers must use IsKnownType or IsValidValue to
        // reject them.
        if (!Enum.TryParse<TorroZo.Biz.Products.ProductAttributeType>(type, ignoreCase: true, out var parsedType)
            || parsedType != TorroZo.Biz.Products.ProductAttributeType.Select)
            return true;

        // A non-string value passes this membership check; its type is rejected only by
        // IsValidValue.
        if (value is not string str || allowedValues == null)
            return true;

        // Matching ignores case, so "RED" is accepted when "red" is allowed. An empty list rejects
        // every value.
        return allowedValues.Contains(str, StringComparer.OrdinalIgnoreCase);
    }
}
