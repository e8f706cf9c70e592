// Stand-in for the string and JSON helpers of the maker's "Restme" framework, which can't be had here.
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace TorroZo.Restme.Utils;

public static class StringExtensions
{
    public static bool IsNotNullOrEmpty(this string? value) => !string.IsNullOrEmpty(value);

    /// <summary>
    /// Lower-case hex MD5 of the UTF-8 bytes.
    /// </summary>
    public static string Md5Encrypt(this string value) =>
        Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(value)));

    public static T? JsonDeserialize<T>(this string json) => JsonConvert.DeserializeObject<T>(json);
}

public static class ObjectUtils
{
    public static string JsonSerialize(object value) => JsonConvert.SerializeObject(value);
}
