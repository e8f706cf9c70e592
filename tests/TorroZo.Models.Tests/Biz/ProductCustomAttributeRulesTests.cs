/*
 * Checks the attribute-type catalogue and how values are matched against a type and a select list.
 */
using TorroZo.Biz.Products;

namespace TorroZo.Models.Tests.Biz;

public class ProductCustomAttributeRulesTests
{
    [Fact]
    public void Known_types_are_matched_by_name_ignoring_case()
    {
        Assert.True(ProductCustomAttributeRules.IsKnownType("select"));
        // A type name outside the catalogue is unknown.
        Assert.False(ProductCustomAttributeRules.IsKnownType("colour"));
    }

    [Fact]
    public void Values_must_fit_the_declared_type()
    {
        Assert.True(ProductCustomAttributeRules.IsValidValue(ProductAttributeType.Number, 5));
        // Number takes a numeric value, not its text form.
        Assert.False(ProductCustomAttributeRules.IsValidValue(ProductAttributeType.Number, "5"));
        Assert.True(ProductCustomAttributeRules.IsValidValue("boolean", true));
        // An unknown type name makes the value invalid.
        Assert.False(ProductCustomAttributeRules.IsValidValue("colour", "red"));
    }

    [Fact]
    public void Select_values_must_be_allowed_unless_no_list_is_given()
    {
        // Select values are compared ignoring case.
        Assert.True(ProductCustomAttributeRules.IsAllowedSelectValue("select", "RED", ["red"]));
        Assert.False(ProductCustomAttributeRules.IsAllowedSelectValue("select", "green", ["red"]));
        // A null list allows any value, but an empty list allows none.
        Assert.True(ProductCustomAttributeRules.IsAllowedSelectValue("select", "x", null));
        Assert.False(ProductCustomAttributeRules.IsAllowedSelectValue("select", "x", []));
        // The list only limits select attributes; other types ignore it.
        Assert.True(ProductCustomAttributeRules.IsAllowedSelectValue("string", "x", ["a"]));
    }
}
