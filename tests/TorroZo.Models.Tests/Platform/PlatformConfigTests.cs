using TorroZo.Common.Platform;
using TorroZo.Common.Platform.Global;
using TorroZo.Common.Platform.Security;
using TorroZo.Common.Platform.System;

namespace TorroZo.Models.Tests.Platform;

public class PlatformConfigTests
{
    [Fact]
    public void Roles_become_snake_case_realm_role_names()
    {
        Assert.Equal("customer_admin", PlatformRole.CustomerAdmin.ToRealmRoleName());
        Assert.Equal(
            ["platform_super_admin", "customer", "platform_super_admin"],
            new[] { PlatformRole.PlatformSuperAdmin, PlatformRole.Customer, PlatformRole.PlatformSuperAdmin }.ToRealmRoleNames());
    }

    [Fact]
    public void App_config_reads_the_email_key_from_its_json()
    {
        var config = new PlatformAppConfig("""{"torrozo":{"platform":{"emailPasswordEncryptionKey":"k1"}}}""");

        Assert.Equal("k1", config.EmailPasswordEncryptionKey);
        Assert.Equal("TorroZo.Data.Platform.PlatformDb, TorroZo.Data.Platform", config.DbCentreFullClassName);
        Assert.Null(new PlatformAppConfig("""{"torrozo":{}}""").EmailPasswordEncryptionKey);
    }

    [Fact]
    public void Predefined_platform_account_id_prints_its_hex_text()
    {
        Assert.Equal("68e15c45eccc15c6b35f84c0", OeCoreConfig.Presets.Platform.PredefinedPlatformAccountIds[0].ToString());
    }

    [Fact]
    public void Config_value_type_is_named_after_its_type_argument()
    {
        Assert.Equal("Int32", new ConfigValue<int>().ConfigType);
    }

    [Fact]
    public void Two_factor_error_is_an_unauthorized_access_with_a_default_message()
    {
        UnauthorizedAccessException error = new TwoFactorRequiredException();

        Assert.Equal("Two-factor authentication is required", error.Message);
    }
}
