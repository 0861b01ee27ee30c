using System;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;

namespace Phoenix.Model.Helpers
{
    public class Check
    {
        /// <summary>
        /// Make sure that selected data is not null
        /// </summary>
        /// <param name="selectedItem">Item to check if it's not null</param>
        /// <param name="errorMessage">Text for the error message found</param>
        /// <returns>True if the text is not null, otherwise false.</returns>
        public static bool DataSelector(Object selectedItem, out string errorMessage)
        {
            // errorMessage is always set first, so callers get an empty string when the check
            // passes.
            errorMessage = String.Empty;
            if (selectedItem == null)
            {
                errorMessage = Translator.Translate("Please select one item in the list!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Make sure that a DateTime is not in future
        /// </summary>
        /// <param name="selectedDateTime">DateTime to check if it's not in future</param>
        /// <param name="errorMessage">Error message found</param>
        /// <returns>True if the date hasn't been set or if the date is not in future, false otherwise</returns>
        public static bool DateTimeIsInPast(DateTime? selectedDateTime, out string errorMessage)
        {
            errorMessage = String.Empty;

            // A null date counts as a failure, even though the summary says an unset date is
            // accepted.
            if (!selectedDateTime.HasValue)
            {
                errorMessage = Translator.Translate("The date should be set!");
                return false;
            }

            // The date is compared with the current local time, including hours and minutes.
            if (selectedDateTime > DateTime.Now)
            {
                errorMessage = Translator.Translate("The date can't be in the future!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Make sure that the field if an email or empty
        /// </summary>
        /// <param name="email">Text to check if it's an email or empty</param>
        /// <param name="errorMessage">Error message found</param>
        /// <returns>True if the text is an email or empty, false otherwise</returns>
        public static bool Email(String email, out string errorMessage)
        {
            errorMessage = String.Empty;
            // A null or empty email is accepted because the field is optional. Only a non-empty
            // value goes to Validator.IsEmail.
            if (String.IsNullOrEmpty(email))
                return true;

            if (!Validator.IsEmail(email))
            {
                errorMessage = Translator.Translate("The specified email is invalid!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Make sure that the text is not empty
        /// </summary>
        /// <param name="selectedText">Text to check if it's not empty</param>
        /// <param name="errorMessage">Error message found</param>
        /// <returns>True if the text is not empty, false otherwise</returns>
        public static bool TextIsNotEmpty(String selectedText, out string errorMessage)
        {
            errorMessage = String.Empty;
            if (String.IsNullOrEmpty(selectedText))
            {
                errorMessage = Translator.Translate("Please enter a value!");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Make sure that the text is not a number
        /// </summary>
        /// <param name="selectedText">Text to check if it's not a number</param>
        /// <param name="errorMessage">Error message found</param>
        /// <returns>True if the text is not a number, false otherwise</returns>
        public static bool TextIsNotNumeric(String selectedText, out string errorMessage)
        {
            errorMessage = String.Empty;
            float number = 0;
            // Any text that Single.TryParse accepts fails this check, including text like "3.5"
            // under the current culture. Null or empty text is not a number, so it passes.
            if (Single.TryParse(selectedText, out number))
            {
                errorMessage = Translator.Translate("The value can't be a number!");
                return false;
            }

            return true;
        }
    }
}
