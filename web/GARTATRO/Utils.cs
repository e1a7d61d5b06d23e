/*
 * Small shared helpers: hashing a text, a plain HTTP GET or JSON POST that returns the response
 * body as a string, and reading database values that may be null.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace GARTATRO
{
    public static class Utils
    {
        /// <summary>The SHA-256 hash of the text, as hexadecimal digits.</summary>
        public static string GenerateHashFromString(string text)
        {
            using (var sha = SHA256.Create())
            {
                // Hashes the UTF-8 bytes. The result is 64 upper-case hex digits, with
                // BitConverter's dashes removed.
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        public static string HttpGet(string url)
        {
            using (var client = new WebClient())
            {
                return client.DownloadString(url);
            }
        }

        public static string HttpPost(string url, string jsonBody)
        {
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(url, jsonBody);
            }
        }

        /// <summary>The value, or the default of T for a database null.</summary>
        public static T FixDbNull<T>(object value)
        {
            // The cast unboxes, so T must match the stored type exactly: a boxed long read as int
            // throws.
            return value == null || value is DBNull ? default(T) : (T)value;
        }
    }
}
