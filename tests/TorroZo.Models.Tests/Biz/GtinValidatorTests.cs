using TorroZo.Biz.Products;

namespace TorroZo.Models.Tests.Biz;

public class GtinValidatorTests
{
    [Fact]
    public void Ean13_passes_with_its_check_digit_and_fails_with_a_wrong_one()
    {
        Assert.True(GtinValidator.IsValid("4006381333931"));
        Assert.False(GtinValidator.IsValid("4006381333932"));
    }
}
