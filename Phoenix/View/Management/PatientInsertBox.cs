using System;
using System.ComponentModel;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using TranslateableForm=Phoenix.Helpers.Winforms.TranslateableForm;

namespace Phoenix.View.Management
{
    public partial class PatientInsertBox : TranslateableForm, IPatientInserterPresenter
    {
        private Patient patient = new Patient();
        private PatientInserterModel model; // Reference to Model.
        
        #region IPatientInserterPresenter Members (1) 

        /// <summary>
        /// Occurs when the user adds a new Patient to the Database and Session.
        /// </summary>
        public event EventHandler<EventArgs<Patient>> Inserted;

        #endregion IPatientInserterPresenter Members 

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientInsertBox"/> class
        /// the model and a new patient object.
        /// </summary>
        public PatientInsertBox()
        {
			InitializeComponent();

            // The model receives this form as its IPatientInserterPresenter.
            model = new PatientInserterModel(this);
            // This is the instance that is bound in Load and raised by Inserted.
            patient = new Patient();
            // The date of birth is not data-bound, so OnInserted overwrites this default from the
            // picker.
            patient.DateOfBirth = DateTime.Today;

            // The picker's value carries the time of day, for example today 14:30, which is later
            // than Today at 00:00. A MaxDate of Today would force the value back to midnight,
            // while tomorrow at 00:00 keeps it valid.
            dtp_DOB.MaxDate = DateTime.Today.AddDays(1);
        }
        #region Private Methods (7) 

        /// <summary>
        /// Handles the Click event of the btn_AddAndLoad control.
        /// Notifies the model to add the new Patient and then
        /// Notifies the application to load the new Patient.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event Arguments</param>
        private void btn_AddAndLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The patient is inserted before the session loads it. If the insert throws,
                // nothing is loaded and the form stays open.
                if (!OnInserted())
                    return;
                Presenter.AppContext.NotifySessionLoading(patient);
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open, so the user can correct the input and try again.
                HandleError(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Add control.
        /// Notifies the model to Add the new Patient and closes the form.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event Arguments</param>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (!OnInserted())
                    return;
                Close();
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Cancel control.
        /// Closes the form.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event Arguments</param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Escape reaches this same path, because btn_Cancel is the form's CancelButton and
            // also returns DialogResult.Cancel.
            Close();
        }

        /// <summary>
        /// Raises the Inserted event. Sets the patients DateOfBirth Property.
        /// A patient without a last or first name is refused: the empty box gets the error.
        /// </summary>
        private bool OnInserted()
        {
            ep_Error.Clear();
            bool valid = GuiValidator.CheckTextBoxValueNotEmpty(ep_Error, tb_LastName);
            valid = GuiValidator.CheckTextBoxValueNotEmpty(ep_Error, tb_FirstName) && valid;
            if (!valid)
                return false;
            // The date is copied from the picker here, including its time of day, because the
            // picker has no data binding.
            patient.DateOfBirth = dtp_DOB.Value;
            // The sex is read here too: the binding of Male writes only when Male loses focus.
            patient.IsMale = rb_Male.Checked;
            Inserted.Raise(this, new EventArgs<Patient>(patient));
            return true;
        }

		/// <summary>
		/// Handles the Load event of the PatientInsertBox control.
		/// Sets the DataBindings.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void PatientInsertBox_Load(object sender, EventArgs e)
		{
			// Bindings update the patient when each control validates. Clicking a button moves
			// focus away from the text box, which validates it, so the typed text is on the
			// patient before OnInserted reads it.
			tb_FirstName.DataBindings.Add("Text", patient, "FirstName");
			tb_LastName.DataBindings.Add("Text", patient, "LastName");
			// Only the Male button is bound, and it writes only when Male itself validates, so
			// checking Female never reaches the patient: OnInserted reads the choice instead.
			rb_Male.DataBindings.Add("Checked", patient, "IsMale");
		}

		/// <summary>
		/// Handles the Validating event of the tb_LastName control.
		/// Transforms the Text to uppercase.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event Arguments.</param>
		private void tb_LastName_Validating(object sender, CancelEventArgs e)
		{
			// This handler is subscribed in InitializeComponent, before the binding added in Load.
			// It therefore runs first, and the binding stores the upper-cased name. ToUpper uses
			// the current culture.
			tb_LastName.Text = tb_LastName.Text.ToUpper();
		}

		#endregion Private Methods 
	}
}
