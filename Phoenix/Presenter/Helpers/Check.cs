using System;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;

namespace Phoenix.Presenter.Helpers
{
    /// <summary>
    /// Every check sets errorMessage to empty before testing, so callers can rely on it being
    /// non-null on both results, and it holds translated text only when false is returned.
    /// </summary>
    public class Check
    {
        /// <summary>
        /// Checks the data selector.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        /// <param name="errorMessage">The error message.</param>
        public static bool DataSelector(object selectedItem, out string errorMessage)
        {
            errorMessage = string.Empty;

            if (selectedItem == null)
            {
                errorMessage = Translator.Translate("Please select one item in the list!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if the selected date is null or is in the future.
        /// </summary>
        /// <param name="selectedDateTime">The selected date.</param>
        /// <param name="errorMessage">The error message.</param>
        public static bool DateTimeIsInPast(DateTime? selectedDateTime, out string errorMessage)
        {
            errorMessage = string.Empty;

            if (!selectedDateTime.HasValue)
            {
                errorMessage = Translator.Translate("The date should be set!");
                return false;
            }
            // The comparison is against local time with the time of day included, so a value later
            // today is rejected while any earlier moment today passes.
            if (selectedDateTime > DateTime.Now)
            {
                errorMessage = Translator.Translate("The date can't be in the future!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the specified email, if one is given.
        /// </summary>
        /// <param name="email">The email.</param>
        /// <param name="errorMessage">The error message.</param>
        public static bool Email(string email, out string errorMessage)
        {
            errorMessage = string.Empty;

            // An absent email is valid; only a non-empty value is checked, so pair with
            // TextIsNotEmpty when the field is required.
            if (string.IsNullOrEmpty(email))
                return true;

            if (!Validator.IsEmail(email))
            {
                errorMessage = Translator.Translate("The specified email is invalid!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks that the text is not empty.
        /// </summary>
        /// <param name="selectedText">The selected text.</param>
        /// <param name="errorMessage">The error message.</param>
        public static bool TextIsNotEmpty(string selectedText, out string errorMessage)
        {
            errorMessage = string.Empty;

            // Only null and "" are rejected; a value of spaces passes.
            if (string.IsNullOrEmpty(selectedText))
            {
                errorMessage = Translator.Translate("Please enter a value!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks that the text is not numeric.
        /// </summary>
        /// <param name="selectedText">The selected text.</param>
        /// <param name="errorMessage">The error message.</param>
        public static bool TextIsNotNumeric(string selectedText, out string errorMessage)
        {
            errorMessage = string.Empty;
            
            float parsed;

            // float.TryParse uses the current culture and accepts leading/trailing white space,
            // signs, exponents and thousands separators, so "1e5" or " 12 " count as numbers. A
            // null or empty value fails to parse and is therefore accepted here.
            if (float.TryParse(selectedText, out parsed))
            {
                errorMessage = Translator.Translate("The value can't be a number!");
                return false;
            }

            return true;
        }
    }
}
