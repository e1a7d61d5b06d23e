/*
 * Wraps common string operations under short static names; positions count from 0 and the searches
 * compare ordinally.
 */
using System.Globalization;

namespace GARTATRO
{
    /// <summary>
    /// String helpers in the manner of the old Basic functions, but with 0-based positions:
    /// InStr and InStrRev return -1 when the text is absent.
    /// </summary>
    public static class Strings
    {
        public static string Chr(int code)
        {
            return ((char)code).ToString();
        }

        public static int Asc(string text)
        {
            // Gives the first character's UTF-16 code; the text must not be empty.
            return text[0];
        }

        public static string Left(string text, int length)
        {
            // A length past the end is clamped: Left("abc", 5) gives "abc".
            return text.Substring(0, length > text.Length ? text.Length : length);
        }

        public static string Mid(string text, int start)
        {
            return start >= text.Length ? "" : text.Substring(start);
        }

        public static string Mid(string text, int start, int length)
        {
            // Clamps the length to what is left: Mid("abcdef", 4, 5) gives "ef". The start must
            // not lie past the end.
            return text.Substring(start, start + length > text.Length ? text.Length - start : length);
        }

        public static string Trim(string text)
        {
            return text.Trim();
        }

        public static int InStr(string text, string find)
        {
            return text.IndexOf(find, System.StringComparison.Ordinal);
        }

        public static int InStrRev(string text, string find)
        {
            return text.LastIndexOf(find, System.StringComparison.Ordinal);
        }

        public static string Replace(string text, string find, string replacement)
        {
            return text.Replace(find, replacement);
        }

        public static string ReplaceFirst(string text, string find, string replacement)
        {
            // Only the first match is replaced: ReplaceFirst("a-b-c", "-", "+") gives "a+b-c".
            // With no match the text comes back unchanged.
            int pos = InStr(text, find);
            return pos < 0 ? text : text.Substring(0, pos) + replacement + text.Substring(pos + find.Length);
        }

        public static string UCase(string text)
        {
            // Uses the current culture's casing rules.
            return text.ToUpper();
        }

        public static string UCaseFirst(string text)
        {
            return text.Length == 0 ? text : char.ToUpper(text[0]) + text.Substring(1);
        }

        public static string CamelCase(string text)
        {
            // Title-cases with the current culture; words already all in capitals are left as they
            // are.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text);
        }
    }
}
