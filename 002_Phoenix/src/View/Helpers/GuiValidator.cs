/*
 * Runs single-field checks from the presenter's Check helpers against WinForms controls, and when
 * a check fails it attaches the check's message to that control through the given ErrorProvider.
 * Each method returns the check result so callers can combine several calls. A passing check never
 * calls SetError, so an error already shown on the control stays until the caller clears it.
 */
using System.Windows.Forms;
using Phoenix.Presenter.Helpers;

namespace Phoenix.View.Helpers
{
    public static class GuiValidator
    {
        public static bool CheckComboBox(ErrorProvider ep, ComboBox cb)
        {
            string message;
            // SelectedItem is null when nothing is chosen in the combo box, and that null is what
            // DataSelector receives.
            bool result = Check.DataSelector(cb.SelectedItem, out message);
            if (!result)
                ep.SetError(cb, message);
            return result;
        }

        public static bool CheckDateTimePickerValue(ErrorProvider ep, DateTimePicker dtp)
        {
            string message;
            // Value is the picker's full DateTime, time of day included, not just the date part.
            bool result = Check.DateTimeIsInPast(dtp.Value, out message);
            if (!result)
                ep.SetError(dtp, message);
            return result;
        }

        public static bool CheckTextBoxEmail(ErrorProvider ep, TextBox tb)
        {
            string message;
            bool result = Check.Email(tb.Text, out message);
            if (!result)
                ep.SetError(tb, message);
            return result;
        }

        public static bool CheckTextBoxNotNumber(ErrorProvider ep, TextBox tb)
        {
            string message;
            bool result = Check.TextIsNotNumeric(tb.Text, out message);
            if (!result)
                ep.SetError(tb, message);
            return result;
        }

        public static bool CheckTextBoxValueNotEmpty(ErrorProvider ep, TextBox tb)
        {
            string message;
            bool result = Check.TextIsNotEmpty(tb.Text, out message);
            if (!result)
                ep.SetError(tb, message);
            return result;
        }
    }
}
