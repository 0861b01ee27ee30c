using System;
using Phoenix.Helpers.Winforms;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;

namespace Phoenix.View.Helpers
{
    /// <summary>
    /// A bunch of message boxes that are commonly used throughout the application.
    /// </summary>
    public static class PredifinedMsgBoxes
    {
        #region Public methods

        /// <summary>
        /// Information, the predefined message box process has been executed.
        /// </summary>
        /// <param name="usage">Usage of the process executed.</param>
        /// <param name="hasSucceeded">True if the process has succeeded.</param>
        public static void InfoProcessExecuted(Usage usage, bool hasSucceeded)
        {
            // The same usage drives both messages; only the outcome decides which one is shown.
            if (hasSucceeded)
            {
                InfoOnItemProcessed(usage);
            }
            else
            {
                InfoOnItemProcessedFailure(usage);
            }
        }

        /// <summary>
        /// Information, the item you try to create already exists.
        /// </summary>
        public static void ItemAlreadyExist()
        {
            string Message = Translator.Translate("The item already exist!");

            MessageBoxes.Information(Message);
        }

        /// <summary>
        /// Information, a functionnality is yet to be implemented.
        /// </summary>
        public static void NotYetImplemented()
        {
            MessageBoxes.Information(Translator.Translate("This feature is not yet implemented. It will be released soon!"));
        }

        /// <summary>
        /// Error, an unexpected error occured.
        /// </summary>
        /// <param name="ex">An exception.</param>
        public static void UnexpectedError(Exception ex)
        {
            // {0} is the line break and is used twice, so the exception message sits on its own
            // line, e.g. "An unexpected error occured:", then "Disk full", then "For further
            // information...".
            string Error = "An unexpected error occured: {0}{1}{0}" + "For further information, please read the logs.";

            // ex must not be null, because ex.Message is read without a check.
            Error = string.Format(Error, Environment.NewLine, ex.Message);

            MessageBoxes.Error(Error);
        }

        /// <summary>
        /// Error, an unexpected error occured.
        /// </summary>
        public static void UnexpectedError()
        {
            string Error = "An unexpected error occured!{0}" + "For further information, please read the logs.";

            // Only {0} exists here, so no exception text is added.
            Error = string.Format(Error, Environment.NewLine);

            MessageBoxes.Error(Error);
        }

        /// <summary>
        /// Warning, the values you entered are invalid.
        /// </summary>
        public static void WarnInvalidValues()
        {
            string Warning = "One or some value you entered is/are invalid. " +
                            Translator.Translate("Hover the mouse on the exclamation mark to see the error.");

            MessageBoxes.Information(Warning);
        }

        /// <summary>
        /// Warning, there's no activated criterion for a search to be executed.
        /// </summary>
        public static void WarnOnNoCriterionActivated()
        {
            string Warning = Translator.Translate("Please activate at least one criterion to process the search!");

            MessageBoxes.Exclamation(Warning);
        }

        /// <summary>
        /// Warning, the item you try to delete is referenced by another one.
        /// </summary>
        public static void WarnOnReferencedItem()
        {
            string Warning = "Impossible to delete this item because it is referenced somewhere else.";

            MessageBoxes.Warning(Warning);
        }

        /// <summary>
        /// Warning, an unexpected error occured on the search.
        /// </summary>
        public static void WarnUnexpectedError()
        {
            string Warning = Translator.Translate("Can't execute the search! See logs for further information.");

            MessageBoxes.Error(Warning);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Information, an process has been executed successfully.
        /// </summary>
        /// <param name="usage">Usage of the process executed.</param>
        private static void InfoOnItemProcessed(Usage usage)
        {
            string Information = "The item is correctly {0}";
            // Stays empty for any usage other than the three handled below, so the sentence then
            // ends after "correctly ".
            string value = string.Empty;

            switch (usage)
            {
                case Usage.Insert:
                    value = "inserted";
                    break;

                case Usage.Update:
                    value = "updated";
                    break;

                case Usage.Delete:
                    value = "deleted";
                    break;
            }

            // The finished sentence, not the template, goes to the translator, so each usage is a
            // separate text to translate. Example: Usage.Delete gives "The item is correctly
            // deleted".
            Information = string.Format(Information, value);

            MessageBoxes.Information(Translator.Translate(Information));
        }

        /// <summary>
        /// Information, an process has been executed with failure.
        /// </summary>
        /// <param name="usage">Usage of the process executed.</param>
        private static void InfoOnItemProcessedFailure(Usage usage)
        {
            string Information = "Impossible to {0} the item";
            // Stays empty for any usage other than the three handled below.
            string value = string.Empty;

            switch (usage)
            {
                case Usage.Insert:
                    value = "inserted";
                    break;

                case Usage.Update:
                    value = "updated";
                    break;

                case Usage.Delete:
                    value = "deleted";
                    break;
            }

            // As on success, the whole formatted sentence is what gets translated, one text per
            // usage.
            Information = string.Format(Information, value);

            MessageBoxes.Information(Translator.Translate(Information));
        }

        #endregion
    }
}
