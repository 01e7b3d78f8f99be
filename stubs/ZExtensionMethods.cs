/*
 * Stand-in for the Z.ExtensionMethods string extensions the form calls, which NuGet does not
 * serve here. Like the library's, they sit in the global namespace.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods { }

public static class ZExtensionMethods
{
    /// <summary>Decrypts Base64 RSA-OAEP text with the key kept in the container named by key.</summary>
    public static string DecryptRSA(this string @this, string key)
    {
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key }) { PersistKeyInCsp = true })
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(@this), true));
    }

    /// <summary>The text between the first before and the next after; "" when either is missing.</summary>
    public static string GetBetween(this string @this, string before, string after)
    {
        int start = @this.IndexOf(before, StringComparison.Ordinal);
        if (start < 0) return "";
        start += before.Length;
        int end = @this.IndexOf(after, start, StringComparison.Ordinal);
        return end < 0 ? "" : @this.Substring(start, end - start);
    }

    /// <summary>Splits on a whole separator string, which net48's own Split takes only as an array.</summary>
    public static string[] Split(this string @this, string separator, StringSplitOptions options)
    {
        return @this.Split(new[] { separator }, options);
    }
}
