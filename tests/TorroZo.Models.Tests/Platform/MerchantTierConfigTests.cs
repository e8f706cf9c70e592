using TorroZo.Common.Platform.Accounts;

namespace TorroZo.Models.Tests.Platform;

public class MerchantTierConfigTests
{
    [Fact]
    public void Starter_prices_include_twenty_percent_vat()
    {
        var starter = MerchantTierConfig.GetTierConfig(MerchantTier.Starter);

        Assert.Equal(54.00m, starter.GetMonthlyPriceInclVat());
        Assert.Equal(583.2m, starter.GetAnnualPriceInclVat());
    }

    [Fact]
    public void Tiers_run_from_free_to_an_unlimited_enterprise()
    {
        var tiers = MerchantTierConfig.GetTorroZoTierConfigs();

        Assert.Equal(Enum.GetValues<MerchantTier>(), tiers.Select(t => t.Tier));
        var enterprise = MerchantTierConfig.GetTierConfig(MerchantTier.Enterprise);
        Assert.Null(enterprise.MaxProducts);
        Assert.Null(enterprise.MaxOrders);
        Assert.Null(enterprise.MaxTeamMembers);
        Assert.Null(enterprise.MaxApiCallsPerMonth);
        Assert.Null(enterprise.MaxStorageGb);
    }

    [Fact]
    public void An_unlisted_tier_throws()
    {
        Assert.Throws<InvalidOperationException>(() => MerchantTierConfig.GetTierConfig((MerchantTier)99));
    }
}
