/*
 * Packs two values into one Base64 string of ASCII text joined by a separator, and decodes such a
 * string back into its first two parts as strings.
 */
using System;
using System.Text;

namespace Dream.Webservice.Shared;

public static class Base64Util
{
    public static string EncodePair<T, U>((T, U) pair, char separator = ',')
    {
        (T first, U second) = pair;
        byte[] data = Encoding.ASCII.GetBytes($"{first}{separator}{second}");

        return Convert.ToBase64String(data);
    }

    public static (string, string) DecodePair(string base64, char separator = ',')
    {
        string keysText = Encoding.ASCII.GetString(Convert.FromBase64String(base64));
        // Extra parts are dropped, so "a,b,c" decodes to ("a", "b"); fewer than two parts throws.
        string[] split = keysText.Split(separator);
        if (split.Length < 2)
        {
            throw new ArgumentException("Decoded string doesn't contain a pair");
        }

        return (split[0], split[1]);
    }
}
