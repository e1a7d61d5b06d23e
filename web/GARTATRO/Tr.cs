using System.Web;

namespace GARTATRO
{
    /// <summary>
    /// Gives the text to show for an English text, encoded for where it is written.
    /// </summary>
    public static class Tr
    {
        public enum TranslationEncoding
        {
            None = 0,
            HTML = 1,
            JavaScript = 2
        }

        public static string Do(string text)
        {
            return Do(text, TranslationEncoding.None);
        }

        public static string Do(string text, TranslationEncoding encoding)
        {
            switch (encoding)
            {
                case TranslationEncoding.HTML:
                    return HttpUtility.HtmlEncode(text);
                case TranslationEncoding.JavaScript:
                    return HttpUtility.JavaScriptStringEncode(text);
                default:
                    return text;
            }
        }
    }
}
