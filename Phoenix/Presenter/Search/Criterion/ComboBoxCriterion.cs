using System.Windows.Forms;
using Phoenix.Translation;

namespace Phoenix.Presenter.Search.Criterion
{
	/// <summary>
	/// Shows a ComboBox for selecting the criterion value
	/// </summary>
	public class ComboBoxCriterion : CriterionControl, ICriterionControl
	{
		/// <summary>
		/// Instance of the <see cref="ComboBox"/>.
		/// </summary>
		private ComboBox cb_Combobox = new ComboBox();

		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBoxCriterion"/>.
		/// Creates the controls and adds it to a base class controls
		/// </summary>
		public ComboBoxCriterion()
		{
			// DropDownList blocks free text, so Value is always one of the items or null.
			cb_Combobox.DropDownStyle = ComboBoxStyle.DropDownList;
			// The combo box is added to the base panel, so it is the control SelectInput focuses.
			AddInCriterionControl(cb_Combobox);
		}

		/// <summary>
		/// Returns datasource used for the combo box.
		/// </summary>
		/// <value>The data source.</value>
		public object DataSource
		{
			get { return cb_Combobox.DataSource; }
			set { cb_Combobox.DataSource = value; }
		}

		/// <summary>
		/// Returns what source to be shown as value in the combo box.
		/// </summary>
		/// <value>The display member.</value>
		public string DisplayMember
		{
			get { return cb_Combobox.DisplayMember; }
			set { cb_Combobox.DisplayMember = value; }
		}

		/// <summary>
		/// Gets the value of the criterion.
		/// </summary>
		/// <value>The value.</value>
		[System.ComponentModel.Browsable(false)]
		public override object Value
		{
			get { return cb_Combobox.SelectedItem; }
		}

		/// <summary>
		/// Validates the value of this Criterion.
		/// </summary>
		/// <returns>true, if everything is ok, false else.</returns>
		public override bool ValidateCriterions()
		{
			// A missing selection is treated as invalid and shown through the error icon.
			if (cb_Combobox.SelectedItem == null)
			{
				// The message is translated each time validation fails, so it follows the current
				// language.
				string errorMessage = "You didn't select anything!".Translate();
				SetError(errorMessage);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Clears the common criterion values.
		/// </summary>
		protected override void ClearValue()
		{
			// A ComboBox throws if Items is changed while DataSource is set. For that reason, only
			// manually added items are cleared, and a bound list is left unchanged.
			if (cb_Combobox.DataSource == null)
			{
				cb_Combobox.Items.Clear();
			}
		}
	}
}
