using System;
using System.Text;

namespace WorkBook.Mail.ServiceModel;

/// <summary>
/// Utility class for encoding/decoding strings to support unicode in email lists
/// </summary>
public static class EncodeUtility
{
    /// <summary>
    /// Decodes a Base64 encoded string
    /// </summary>
    /// <param name="str">String to decode, prefixed with B:</param>
    /// <returns>Decoded string</returns>
    public static string DecodeBase64(string str)
    {
        // Null or empty input gives null, so an empty string does not survive a round trip.
        if (string.IsNullOrEmpty(str))
        {
            return null;
        }

        // Text without the "B:" prefix is returned unchanged, which lets plain values pass
        // through. A prefixed value whose remainder is not valid Base64 makes Convert throw.
        if (str.StartsWith("B:"))
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(str.Substring(2)));
        }

        return str;
    }

    /// <summary>
    /// Encodes a string to Base64 and prefix it with B:
    /// </summary>
    /// <param name="str">String to encode</param>
    /// <returns>Encoded string</returns>
    public static string EncodeBase64(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return null;
        }

        // Example: "é" is two UTF-8 bytes (C3 A9) and encodes to "B:w6k=".
        return "B:" + Convert.ToBase64String(Encoding.UTF8.GetBytes(str));
    }
}
