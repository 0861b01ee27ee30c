using System;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Managers;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Translation;

namespace Phoenix.View.Management {
	/// <summary>This is the default add-on to delete the given patient.</summary>
	public class PatientDeletionBox : IDeleter<Patient> {
		private Phoenix.Presenter.Managers.PatientDeleter presenter;
		/// <summary>Initializes a new instance of the <see cref="PatientDeletionBox"/> class.</summary>
		/// <param name="patient">The patient to delete.</param>
		public PatientDeletionBox(Patient patient) {
			ItemToDelete = patient;
			this.presenter = new Phoenix.Presenter.Managers.PatientDeleter(this);
		}

		/// <summary>Occurs when the item is deleted.</summary>
		public event EventHandler<EventArgs<Patient>> Deleted;

		public Patient ItemToDelete { get; set; }

		/// <summary>Shows the dialog.</summary>
		/// <returns>DialogResult.OK if the user wants to delete the patient, DialogResult.Cancel otherwise.</returns>
		public DialogResult ShowDialog() {
			CaptchaBox cb = new CaptchaBox();
			// Stays Cancel unless the confirmation succeeds, including when the box is closed
			// after failed attempts.
			DialogResult result = DialogResult.Cancel;
			cb.Explanation = "To confirm you really want to delete this patient and all data linked to him/her please " + 
				"enter the code displayed below in the textbox." + Translator.Translate(" The patient will be deleted and it will be impossible to rollback!");
			cb.ConfirmationSucceeded += (sender, e) => {
				// Delete the data.
				this.Deleted.Raise(this, new EventArgs<Patient>(ItemToDelete));
				result = DialogResult.OK;
			};
			cb.ConfirmationFailed += (sender, e) => {
				// A wrong code only shows a message; the patient is kept.
				MessageBoxes.Exclamation(Translator.Translate("The confirmation code is not correct. Please try again!"));
			};
			cb.ShowDialog();
			return result;
		}
	}
}
