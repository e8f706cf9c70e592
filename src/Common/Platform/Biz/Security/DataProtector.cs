/*
 * Encrypts and decrypts strings with AES-GCM, using a fresh random salt and nonce on each Protect
 * call. Protect derives a key from the salt, encrypts the UTF-8 text and returns Base64 of salt,
 * nonce, ciphertext and tag joined in that order. Unprotect splits the same layout apart,
 * rederives the key from the stored salt and decrypts. Both rely on DeriveKey reading the same
 * environment master key, so a payload decrypts only where that key matches the one used to
 * protect it.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TorroZo.Common.Platform.Biz.Security;

public static class DataProtector
{
    private const int SaltSize = 16;
    private const int NonceSize = 12;
    private const int TagSize = 16;
    private const int KeySize = 32;

    public static string Protect(string plaintext)
    {
        if (string.IsNullOrEmpty(plaintext))
        {
            throw new ArgumentException("Plaintext cannot be null or empty.", nameof(plaintext));
        }

        // A fresh salt yields a different derived key per payload, so protecting the same text
        // twice gives different output.
        var salt = RandomNumberGenerator.GetBytes(SaltSize);
        var nonce = RandomNumberGenerator.GetBytes(NonceSize);
        var key = DeriveKey(salt);

        var plainBytes = Encoding.UTF8.GetBytes(plaintext);
        var cipherBytes = new byte[plainBytes.Length];
        var tag = new byte[TagSize];

        using (var aesGcm = new AesGcm(key, TagSize))
        {
            aesGcm.Encrypt(nonce, plainBytes, cipherBytes, tag);
            // Layout is 16 salt bytes, 12 nonce bytes, ciphertext as long as the plaintext bytes,
            // then 16 tag bytes; a 5-byte text gives 49 bytes.
            var envelope = new byte[SaltSize + NonceSize + cipherBytes.Length + TagSize];
            Buffer.BlockCopy(salt, 0, envelope, 0, SaltSize);
            Buffer.BlockCopy(nonce, 0, envelope, SaltSize, NonceSize);
            Buffer.BlockCopy(cipherBytes, 0, envelope, SaltSize + NonceSize, cipherBytes.Length);
            Buffer.BlockCopy(tag, 0, envelope, SaltSize + NonceSize + cipherBytes.Length, TagSize);
            CryptographicOperations.ZeroMemory(key);
            return Convert.ToBase64String(envelope);
        }
    }

    public static string Unprotect(string protectedPayload)
    {
        if (string.IsNullOrEmpty(protectedPayload))
        {
            throw new ArgumentException("Protected payload cannot be null or empty.", nameof(protectedPayload));
        }

        // Throws FormatException if the input isn't valid Base64.
        var envelope = Convert.FromBase64String(protectedPayload);
        // Anything under 44 bytes can't hold salt, nonce and tag; exactly 44 means empty
        // ciphertext.
        if (envelope.Length < SaltSize + NonceSize + TagSize)
        {
            throw new CryptographicException("Invalid protected payload length.");
        }

        var salt = new byte[SaltSize];
        var nonce = new byte[NonceSize];
        var tag = new byte[TagSize];
        // Ciphertext is whatever remains after the 44 fixed bytes; a 49-byte envelope leaves 5.
        var cipherBytes = new byte[envelope.Length - SaltSize - NonceSize - TagSize];

        Buffer.BlockCopy(envelope, 0, salt, 0, SaltSize);
        Buffer.BlockCopy(envelope, SaltSize, nonce, 0, NonceSize);
        Buffer.BlockCopy(envelope, SaltSize + NonceSize, cipherBytes, 0, cipherBytes.Length);
        Buffer.BlockCopy(envelope, SaltSize + NonceSize + cipherBytes.Length, tag, 0, TagSize);

        var key = DeriveKey(salt);
        var plainBytes = new byte[cipherBytes.Length];

        using (var aesGcm = new AesGcm(key, TagSize))
        {
            // Throws if the tag doesn't verify, such as under a different master key or altered
            // bytes, so no plaintext is returned then.
            aesGcm.Decrypt(nonce, cipherBytes, tag, plainBytes);
            CryptographicOperations.ZeroMemory(key);
            return Encoding.UTF8.GetString(plainBytes);
        }
    }

    /// <summary>
    /// The environment key must be set, as Base64 that decodes to exactly 32 bytes. Each call runs
    /// 100,000 PBKDF2 iterations, so every Protect and Unprotect pays that cost.
    /// </summary>
    private static byte[] DeriveKey(byte[] salt)
    {
        var masterKeyMaterial = Environment.GetEnvironmentVariable("OE_DATA_PROTECTION_KEY");
        byte[] masterKey;

        if (!string.IsNullOrEmpty(masterKeyMaterial))
        {
            var decoded = Convert.FromBase64String(masterKeyMaterial);
            if (decoded.Length != KeySize)
            {
                throw new CryptographicException($"OE_DATA_PROTECTION_KEY must decode to {KeySize} bytes.");
            }

            masterKey = decoded;
        }
        else
        {
            throw new CryptographicException("OE_DATA_PROTECTION_KEY is not set.");
        }

        try
        {
            // Stretches the master key with the payload's salt into a 32-byte key for AES-256.
            return Rfc2898DeriveBytes.Pbkdf2(masterKey, salt, 100_000, HashAlgorithmName.SHA256, KeySize);
        }
        finally
        {
            // Runs even if derivation throws, so the decoded master key bytes are always cleared.
            CryptographicOperations.ZeroMemory(masterKey);
        }
    }
}
