/*
 * Text helpers: clipping to either end of a text, cutting out the text between two markers, and
 * RSA encryption to Base64 and back, with keys given as XML.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        public static string Left(string text, int length)
        {
            // A length past the end is clipped, so Left("abc", 5) gives "abc".
            return text.Substring(0, Math.Min(length, text.Length));
        }

        public static string Right(string text, int length)
        {
            return text.Substring(text.Length - Math.Min(length, text.Length));
        }

        /// <summary>
        /// The text between the first start and the next end; "" when either is absent.
        /// </summary>
        public static string GetBetween(this string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            // The end marker is searched only after the start marker. "{+965}" with "{" and "}"
            // gives "+965", which Collect prepends to phones.
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string EncryptRSA(this string text, string publicKeyXml)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(publicKeyXml);
                // true selects OAEP padding, so DecryptRSA must pass true as well. A text longer
                // than the key allows throws CryptographicException.
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
            }
        }

        public static string DecryptRSA(this string text, string privateKeyXml)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKeyXml);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
            }
        }
    }
}
