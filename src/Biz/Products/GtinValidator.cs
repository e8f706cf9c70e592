using System.Linq;

using System;
namespace TorroZo.Biz.Products;

/// <summary>
/// Structural validation for three GTIN lengths:
///  - 8-digit: either UPC-E (6 data + 1 number system + 1 check) or EAN-8
///  - 12-digit: UPC-A
///  - 13-digit: EAN-13, UPC-A with leading zero, or ISBN-13
/// Removes dashes and spaces before checking.
/// No network validation — this is a pure structural + check-digit validator.
/// </summary>
public static class GtinValidator
{
public static bool IsValid(string gtin)
    {
        // Missing value is invalid
        if (string.IsNullOrWhiteSpace(gtin)) return false;

        // Strip separators (UPC visuals use dashes; UPC-E strings use dashes too)
        string digits = gtin.Replace("-", "").Replace(" ", "");

        if (digits.Length == 0) return false;
        // Only ASCII digits pass, so the '0' subtraction below gives each digit's value; other
        // Unicode decimal digits are rejected.
        if (!digits.All(char.IsAsciiDigit)) return false;

        // An 8-digit code passes if either the EAN-8 checksum or the UPC-E expansion check
        // succeeds; 14-digit codes are rejected.
        return digits.Length switch
        {
            8  => ValidateEan8(digits) || ValidateUpcE8(digits),
            12 => ValidateLuhn(digits, 12),
            13 => ValidateLuhn(digits, 13),
            _  => false
        };
    }

    /// <summary>LUHN checksum for EAN-8/EAN-13/UPC-A (remainder zero → valid).</summary>
    private static bool ValidateLuhn(string digits, int expectedLength)
    {
        if (digits.Length != expectedLength) return false;

        int sum = 0;
        for (int i = 0; i < expectedLength; i++)
        {
            int d = digits[i] - '0';
            // Weights run from the right: the check digit gets 1, the next gets 3, and so on. For
            // 13 digits, index 0 gets 1; for 12 digits, index 0 gets 3.
            int weight = ((expectedLength - 1 - i) % 2 == 0) ? 1 : 3;  // even rightmost idx gets 1
            sum += d * weight;
        }

        // The check digit is included in the sum, so a valid code gives a total divisible by 10.
        return sum % 10 == 0;
    }

    /// <summary>EAN-8: checked with the same weighted checksum.</summary>
    private static bool ValidateEan8(string digits) => ValidateLuhn(digits, 8);

    /// <summary>
    /// UPC-E 8-digit: first digit = number system (must be 0), last digit = check.
    /// Expands the six data digits to their UPC-A form and verifies the check digit against it.
    /// </summary>
    private static bool ValidateUpcE8(string digits)
    {
        // Only number system 0 is accepted; a leading 1 fails here even if the digits are
        // otherwise well formed.
        if (digits[0] != '0') return false;                 // UPC-E requires leading 0 after compression
        // The check digit is computed over the expanded 11-digit form, not over the eight printed
        // digits.
        string expanded = ExpandUpcE(digits.Substring(1, 6));
        if (expanded == null) return false;

        char check = digits[7];
        return check == ComputeCheckDigit(expanded);
    }

    /// <summary>LUHN using UPC-style weights (odd positions ×3, even positions ×1).</summary>
    private static char ComputeCheckDigit(string data11)
    {
        int sum = 0;
        for (int i = 0; i < 11; i++)
        {
            int d = data11[i] - '0';
            // The 11 digits exclude the check digit, so index 0 gets weight 3. Example: a sum of
            // 47 gives (10 - 7) % 10 = 3.
            int weight = (i % 2 == 0) ? 3 : 1;
            sum += d * weight;
        }

        // The outer % 10 maps a remainder of 0 to check digit '0' rather than 10.
        return (char)('0' + ((10 - sum % 10) % 10));
    }

    /// <summary>Expand UPC-E 6-digit data to 11-digit EAN equivalent (compression mapping).</summary>
    private static string ExpandUpcE(string data)
    {
        if (data.Length != 6) return null;

        char d1 = data[0], d2 = data[1], d3 = data[2], d4 = data[3], d5 = data[4], d6 = data[5];

        // The last data digit selects where the zeros are inserted; every branch yields 11
        // characters, starting with number system 0.
        switch (d6)
        {
            case >= '5' and <= '9':
                return $"0{d1}{d2}{d3}{d4}{d5}0000{d6}";
            case '0':
            case '1':
            case '2':
                return $"0{d1}{d2}{d6}0000{d3}{d4}{d5}";
            case '3':
                return $"0{d1}{d2}{d3}00000{d4}{d5}";
            case '4':
                return $"0{d1}{d2}{d3}{d4}00000{d5}";
            default:
                return null;
        }
    }
}
