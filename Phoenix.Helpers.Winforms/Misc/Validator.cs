using System.Linq;
using System.Text.RegularExpressions;

namespace Phoenix.Helpers.Misc
{
    /// <summary>
    /// Checks the format of the texts typed in the forms.
    /// </summary>
    public static class Validator
    {
        private static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        public static bool IsEmail(this string text)
        {
            return text != null && Email.IsMatch(text);
        }

        /// <summary>
        /// True when the text is a number, such as a phone number: digits, possibly with spaces and
        /// the signs + - / . ( ).
        /// </summary>
        public static bool IsNumeric(this string text)
        {
            return !string.IsNullOrEmpty(text) && text.Any(char.IsDigit) && text.All(c => char.IsDigit(c) || " +-/.()".IndexOf(c) >= 0);
        }
    }
}
