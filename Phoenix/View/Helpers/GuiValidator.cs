/*
 * Each method runs one Check rule on a control's value and returns its result. On failure it also
 * puts the rule's message on that control through the ErrorProvider. A passing check never clears
 * an earlier message, so callers must reset the provider themselves.
 */
using System.Windows.Forms;
using Phoenix.Model.Helpers;

namespace Phoenix.View.Helpers
{
	public static class GuiValidator
	{

		public static bool CheckComboBox(ErrorProvider ep, ComboBox cb)
		{
			string error;
			// SelectedItem is passed as is, so it is null when nothing is chosen.
			bool result = Check.DataSelector(cb.SelectedItem, out error);
			if (!result) ep.SetError(cb, error);
			return result;
		}

		public static bool CheckDateTimePickerValue(ErrorProvider ep, DateTimePicker dtp)
		{
			string error;
			bool result = Check.DateTimeIsInPast(dtp.Value, out error);
			if (!result) ep.SetError(dtp, error);
			return result;
		}

		public static bool CheckTextBoxEmail(ErrorProvider ep, TextBox tb)
		{

			string error;
			bool result = Check.Email(tb.Text, out error);
			if (!result) ep.SetError(tb, error);
			return result;
		}

		public static bool CheckTextBoxNotNumber(ErrorProvider ep, TextBox tb)
		{
			string error;
			bool result = Check.TextIsNotNumeric(tb.Text, out error);
			if (!result) ep.SetError(tb, error);
			return result;
		}

		public static bool CheckTextBoxValueNotEmpty(ErrorProvider ep, TextBox tb)
		{
			string error;
			bool result = Check.TextIsNotEmpty(tb.Text, out error);
			if (!result) ep.SetError(tb, error);
			return result;
		}
	}
}
