using System.Globalization;

namespace Phoenix.Translation
{
    /// <summary>
    /// Translates the texts of the program. The program has one language, so a text translates to
    /// itself, formatted with its arguments when it has any. Called as
    /// <c>Translator.Translate(text, args)</c> or <c>text.Translate(args)</c>.
    /// </summary>
    public static class Translator
    {
        public static string Translate(this string text, params object[] args)
        {
            if (text == null || args == null || args.Length == 0)
            {
                return text;
            }
            return string.Format(CultureInfo.CurrentCulture, text, args);
        }
    }
}
