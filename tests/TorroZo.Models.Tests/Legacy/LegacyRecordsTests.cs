/*
 * Converts legacy records loaded from JSON and checks the values they derive: measure units and
 * variants mapped to the new models, the text of a field value, JSON-backed criteria, padded ISO
 * codes, normalised names, enum text and an id mirrored as a number.
 */
using Newtonsoft.Json;
using TorroZo.Common.Platform.Old.Accounts;
using TorroZo.Common.Platform.Old.Directory;
using TorroZo.Common.Platform.Old.Entities;
using TorroZo.Common.Platform.Old.Products;
using TorroZo.Common.Platform.Old.Promotions;
using TorroZo.Common.Platform.Old.Shipping;
using TorroZo.Common.Platform.Old.Sites;

namespace TorroZo.Models.Tests.Legacy;

/// <summary>
/// Legacy records are loaded from stored JSON, as the mapping layer does, so their required
/// members need not all be given.
/// </summary>
public class LegacyRecordsTests
{
    /// <summary>
    /// Deserialising bypasses the compile-time required-member check that an object initialiser
    /// would face.
    /// </summary>
    private static T Load<T>(string json) => JsonConvert.DeserializeObject<T>(json)!;

    /// <summary>
    /// Builds one variant field value whose field has the given name and default, so a test can
    /// make the value match or miss that default.
    /// </summary>
    private static LegacyEntityFieldValueInProductVariant VariantValue(string field, string defaultValue, string value)
    {
        var entityField = Load<LegacyEntityField>("{}");
        entityField.Name = field;
        entityField.FieldDefaultValue = defaultValue;
        return new() { EntityFieldValue = new() { ShortStringValue = value, EntityField = entityField } };
    }

    [Fact]
    public void Product_without_units_or_variants_converts_to_empty_lists()
    {
        // Only the units list is given; the missing variants list still converts to an empty list
        // rather than throwing.
        var product = Load<LegacyProduct>("""{"LegacyMeasureUnits":[]}""");

        Assert.Empty(product.ToMeasureUnits());
        Assert.Empty(product.ToVariants());
    }

    [Fact]
    public void Measure_units_copy_their_six_fields()
    {
        var product = Load<LegacyProduct>("""
            {"LegacyMeasureUnits":[{"Name":"Box","PluralName":"Boxes","VolumeToBaseUnit":12,"IsBaseUnit":true,"SortOrder":3,"IsDefaultStockMeasure":true}]}
            """);

        // Each of the six MeasureUnit fields is copied unchanged, with VolumeToBaseUnit 12 kept as
        // decimal 12.
        var unit = Assert.Single(product.ToMeasureUnits());
        Assert.Equal(("Box", "Boxes", 12m, true, 3, true),
            (unit.Name, unit.PluralName, unit.VolumeToBaseUnit, unit.IsBaseUnit, unit.SortOrder, unit.IsDefaultStockMeasure));
    }

    [Fact]
    public void Variants_copy_their_fields_and_mark_default_attribute_values()
    {
        var product = Load<LegacyProduct>("""
            {"LegacyVariants":[{"Name":"Red shirt","IsDefaultVariant":true,"Sku":"S1","Barcode":"4006381333931","BarcodeFormat":null,
              "WeightInGram":200,"WidthInMm":10,"HeightInMm":20,"LengthInMm":30,"ForceOutOfStock":true,
              "ShortDescription":"short","FullDescription":"full","SortOrder":2,"BasePrice":9.99}]}
            """);
        // The id and the field values are set after loading, since the JSON gives neither.
        var legacy = product.LegacyVariants[0];
        legacy.Id = new DbObjectId("v1");
        // Both values belong to a Colour field defaulting to Red; only the first equals that
        // default.
        legacy.VariantEntityFieldValues = [VariantValue("Colour", "Red", "Red"), VariantValue("Colour", "Red", "Blue")];
        // UpdatedOnUtc is not in the legacy JSON; it must fall between this moment and the
        // assert's own reading of the clock, so ToVariants stamps the current UTC time.
        var before = DateTime.UtcNow;

        var variant = Assert.Single(product.ToVariants());

        // The legacy document id carries over as the variant's id.
        Assert.Equal(new DbObjectId("v1"), variant.Id);
        Assert.Equal(("Red shirt", true, "S1", "4006381333931", 200m, 10m, 20m, 30m),
            (variant.Name, variant.IsDefaultVariant, variant.Sku, variant.Barcode,
             variant.WeightInGram, variant.WidthInMm, variant.HeightInMm, variant.LengthInMm));
        Assert.Equal((true, "short", "full", 2, 9.99m),
            (variant.ForceOutOfStock, variant.ShortDescription, variant.FullDescription, variant.SortOrder, variant.BasePrice));
        Assert.InRange(variant.UpdatedOnUtc, before, DateTime.UtcNow);
        // IsDefault is true only where the value matches its field's default: Red matches, Blue
        // does not.
        Assert.Equal([("Colour", "Red", true), ("Colour", "Blue", false)],
            variant.AttributeValues!.Select(a => (a.FieldName, a.Value, a.IsDefault)));
    }

    [Fact]
    public void Field_value_text_takes_the_first_slot_that_is_set()
    {
        var date = new DateTime(2024, 3, 1);

        // Text comes from the first set slot in the order short string, long string, number, date,
        // and is empty when none is set.
        Assert.Equal("s", new LegacyEntityFieldValue { ShortStringValue = "s", LongStringValue = "l" }.ValueInString);
        Assert.Equal("l", new LegacyEntityFieldValue { LongStringValue = "l", NumericValue = 1 }.ValueInString);
        // The number wins over the date and prints as 12.5.
        Assert.Equal("12.5", new LegacyEntityFieldValue { NumericValue = 12.5m, DateTimeUtcValue = date }.ValueInString);
        Assert.Equal(date.ToString(), new LegacyEntityFieldValue { DateTimeUtcValue = date }.ValueInString);
        Assert.Equal("", new LegacyEntityFieldValue().ValueInString);
    }

    [Fact]
    public void Promotion_criteria_round_trip_through_their_json()
    {
        var criterion = Load<LegacyPromotionCriterion>("{}");

        // Setting the typed criteria stores them as JSON, and reading parses that JSON back into
        // the same id lists.
        criterion.AdditionalCriteria = new PromotionAdditionalCriteria
        {
            ExcludedCustomerIds = [1, 2],
            LimitedToCustomerIds = [3],
            ExcludedProductIds = [4, 5],
        };

        var read = criterion.AdditionalCriteria!;
        Assert.Equal([1L, 2L], read.ExcludedCustomerIds);
        Assert.Equal([3L], read.LimitedToCustomerIds);
        Assert.Equal([4L, 5L], read.ExcludedProductIds);
        // Clearing the criteria sets the stored JSON to null, not to a JSON null literal.
        criterion.AdditionalCriteria = null;
        Assert.Null(criterion.AdditionalCriteriaInJson);
    }

    [Fact]
    public void Shipping_rate_criteria_are_parsed_only_from_stored_json()
    {
        // A missing or empty JSON string gives no criteria; any stored text, even an empty object,
        // is parsed.
        Assert.Null(Load<LegacyShippingRate>("{}").ShippingRateCriteria);
        Assert.Null(Load<LegacyShippingRate>("""{"JsonSerializedRateCriteria":""}""").ShippingRateCriteria);
        Assert.NotNull(Load<LegacyShippingRate>("""{"JsonSerializedRateCriteria":"{}"}""").ShippingRateCriteria);
    }

    [Fact]
    public void Derived_values_follow_their_stored_fields()
    {
        // The numeric ISO code is padded with zeros to three digits: 8 becomes 008, 250 stays 250.
        Assert.Equal("008", new LegacyCountry { NumericIsoCodeLegacy = 8 }.NumericIsoCode);
        Assert.Equal("250", new LegacyCountry { NumericIsoCodeLegacy = 250 }.NumericIsoCode);

        var user = new LegacyUser { Username = "ann", Email = "ann@b.com" };
        // Normalised names are the upper-case forms; a missing email stays null.
        Assert.Equal(("ANN", "ANN@B.COM"), (user.NormalizedUserName, user.NormalizedEmail));
        Assert.Null(new LegacyUser().NormalizedEmail);

        var promotion = Load<LegacyPromotion>("{}");
        promotion.PromotionType = LegacyPromotionType.TotalOrderDiscount;
        // The text properties give the enum member's name.
        Assert.Equal("TotalOrderDiscount", promotion.PromotionTypeTxt);
        var criterion = Load<LegacyPromotionCriterion>("{}");
        criterion.DiscountType = DiscountType.FixedDiscountPercent;
        Assert.Equal("FixedDiscountPercent", criterion.DiscountTypeTxt);
    }

    [Fact]
    public void Navigation_item_id_mirrors_the_numeric_category_id()
    {
        // The item id is the category number as text: 42 gives the id 42.
        var item = Load<LegacySiteNavigationItem>("""{"OriginalLanguageCategoryId":42}""");
        Assert.Equal("42", item.OriginalLanguageNavigationItemId.ToString());

        // Setting the id parses it back into the number, so a non-numeric id throws
        // FormatException.
        item.OriginalLanguageNavigationItemId = new DbObjectId("7");
        Assert.Equal(7, item.OriginalLanguageCategoryId);
        Assert.Throws<FormatException>(() => item.OriginalLanguageNavigationItemId = new DbObjectId("abc"));
    }
}
