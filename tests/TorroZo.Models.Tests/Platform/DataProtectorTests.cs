/*
 * Checks DataProtector's round trip, envelope size, tamper and length rejection, and its need for
 * a 32-byte key read from the OE_DATA_PROTECTION_KEY environment variable.
 */
using System.Security.Cryptography;
using TorroZo.Common.Platform.Biz.Security;

namespace TorroZo.Models.Tests.Platform;

public class DataProtectorTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with a fresh random 32-byte
    /// key, replacing any short or missing key a previous test left in the process environment.
    /// </summary>
    public DataProtectorTests() =>
        Environment.SetEnvironmentVariable("OE_DATA_PROTECTION_KEY", Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)));

    [Fact]
    public void Protected_text_unprotects_to_the_same_text()
    {
        Assert.Equal("hello", DataProtector.Unprotect(DataProtector.Protect("hello")));
        // Non-ASCII text survives the round trip.
        Assert.Equal("Grüße, 世界", DataProtector.Unprotect(DataProtector.Protect("Grüße, 世界")));
    }

    [Fact]
    public void Each_protection_is_a_fresh_salted_envelope()
    {
        var first = DataProtector.Protect("hello");

        // Two protections of the same text differ.
        Assert.NotEqual(first, DataProtector.Protect("hello"));
        // The 5 bytes of hello gain 44 bytes, giving 49, and Base64 turns 49 bytes into 4 × 17 =
        // 68 characters.
        Assert.Equal(68, first.Length);
        Assert.Equal(49, Convert.FromBase64String(first).Length);
    }

    [Fact]
    public void Empty_input_is_rejected()
    {
        Assert.Throws<ArgumentException>(() => DataProtector.Protect(""));
        Assert.Throws<ArgumentException>(() => DataProtector.Protect(null!));
        Assert.Throws<ArgumentException>(() => DataProtector.Unprotect(""));
    }

    [Fact]
    public void Tampered_or_short_payloads_are_rejected()
    {
        var envelope = Convert.FromBase64String(DataProtector.Protect("hello"));
        // Flipping one bit inside the envelope must make Unprotect throw.
        envelope[30] ^= 1;

        Assert.ThrowsAny<CryptographicException>(() => DataProtector.Unprotect(Convert.ToBase64String(envelope)));
        // 43 bytes is less than the 44 bytes of overhead seen above, so it is rejected as too
        // short.
        Assert.ThrowsAny<CryptographicException>(() => DataProtector.Unprotect(Convert.ToBase64String(new byte[43])));
    }

    [Fact]
    public void A_missing_key_or_one_that_is_not_32_bytes_is_rejected()
    {
        Environment.SetEnvironmentVariable("OE_DATA_PROTECTION_KEY", Convert.ToBase64String(new byte[16]));
        // A 16-byte key is refused, and so is no key at all.
        Assert.Throws<CryptographicException>(() => DataProtector.Protect("hello"));

        Environment.SetEnvironmentVariable("OE_DATA_PROTECTION_KEY", null);
        Assert.Throws<CryptographicException>(() => DataProtector.Protect("hello"));
    }
}
