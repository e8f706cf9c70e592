/*
 * Fixes the exact text of legacy index keys, image cache paths, permalink keys and token purpose
 * strings built from ids and names.
 */
using TorroZo.Common.Platform.Old.Security;
using TorroZo.Common.Platform.Old.Sites;
using TorroZo.Common.Platform.Old.Storage;

namespace TorroZo.Models.Tests.Legacy;

public class LegacyKeysTests
{
    [Fact]
    public void Direct_access_key_is_scoped_by_account()
    {
        // The key is acc_, the account id, an underscore and the path as given.
        Assert.Equal("acc_42_img/a.png", LegacyFileItem.GetFileDirectAccessIndexId(42, "img/a.png"));
    }

    [Fact]
    public void Image_cache_key_hashes_only_the_options_given()
    {
        // The path is products/images-cache, the account id, the product id, then the file's base
        // name, a dash and a hash of the rendering options, then the extension.
        Assert.Equal("products/images-cache/42/7/photo-8540f62be56e4dbd805633a9bc2dc5fa.jpg",
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg"));
        Assert.Equal("products/images-cache/42/7/photo-ca3bc63631d353541d18f46240594bea.jpg",
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", 300, 0, ha: 1, va: 2, replaceBg: "white", bgSensitivity: 0.5m));
        // customExtension swaps only the extension; the hash matches the first call, so the
        // extension is not part of what is hashed.
        Assert.Equal("products/images-cache/42/7/photo-8540f62be56e4dbd805633a9bc2dc5fa.webp",
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", customExtension: ".webp"));
    }

    [Fact]
    public void Every_rendering_option_changes_the_image_cache_key()
    {
        // Each call sets one option away from its default; all nine keys must differ, so every
        // option, including trim and fill colour, feeds the hash.
        string[] keys =
        [
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg"),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", width: 1),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", height: 1),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", trim: true),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", fillBackgroundHex: "fff"),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", ha: 1),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", va: 1),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", replaceBg: "white"),
            LegacyFileItem.GetProductImageDataCacheIndexId(42, 7, "photo.jpg", bgSensitivity: 0.5m),
        ];

        Assert.Equal(keys.Length, keys.Distinct().Count());
    }

    [Fact]
    public void Permalink_key_keeps_the_trailing_underscore_without_a_domain()
    {
        // The domain goes after a final underscore; without one the key still ends in that
        // underscore.
        Assert.Equal("pl_7_/shop_", SiteRoute.GetRouteBySitePermalinkIndexId(7, "/shop"));
        Assert.Equal("pl_7_/shop_example.com", SiteRoute.GetRouteBySitePermalinkIndexId(7, "/shop", "example.com"));
    }

    [Fact]
    public void Token_purposes_name_the_user_and_the_address()
    {
        // Purposes join labelled parts with colons: activation by email alone, password reset and
        // phone verification by user id plus the email or phone number.
        Assert.Equal("activation:email:a@b.com", TorroZoTokens.User.Purpose.EmailActivation("a@b.com"));
        Assert.Equal("forget-password:userId:42:email:a@b.com", TorroZoTokens.User.Purpose.ForgetPassword(42, "a@b.com"));
        Assert.Equal("phone-verify:userId:42:phone:+441234", TorroZoTokens.User.Purpose.PhoneVerification(42, "+441234"));
    }
}
