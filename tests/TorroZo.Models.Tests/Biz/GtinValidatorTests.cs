/*
 * Pins GtinValidator.IsValid to the standard check-digit rules for 13-, 12- and 8-digit codes,
 * with dashes ignored and other lengths, empty, null or non-ASCII input rejected.
 */
using TorroZo.Biz.Products;

namespace TorroZo.Models.Tests.Biz;

public class GtinValidatorTests
{
    [Fact]
    public void Ean13_passes_with_its_check_digit_and_fails_with_a_wrong_one()
    {
        // Weights 1 and 3 from the left give 20 + 3×23 = 89, so the check digit is 1 and the copy
        // ending in 2 fails.
        Assert.True(GtinValidator.IsValid("4006381333931"));
        Assert.False(GtinValidator.IsValid("4006381333932"));
    }

    [Fact]
    public void Dashes_are_stripped_before_the_twelve_digit_check()
    {
        Assert.True(GtinValidator.IsValid("0-36000-29145-2"));
    }

    [Fact]
    public void Eight_digits_pass_by_ean8_or_by_the_upce_expansion()
    {
        Assert.True(GtinValidator.IsValid("96385074"));
        // As EAN-8 this code would need check digit 0, so it passes only through UPC-E expansion
        // to 042100005264.
        Assert.True(GtinValidator.IsValid("04252614"));
        Assert.False(GtinValidator.IsValid("04252615"));
    }

    [Fact]
    public void Other_lengths_and_missing_values_fail()
    {
        Assert.False(GtinValidator.IsValid("00012345600012"));
        Assert.False(GtinValidator.IsValid(""));
        Assert.False(GtinValidator.IsValid(null!));
    }

    [Fact]
    public void Non_ascii_decimal_digits_fail()
    {
        Assert.False(GtinValidator.IsValid("٠٠٠٠٠٠٠٠٠٠٠٤"));
    }
}
