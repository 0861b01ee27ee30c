using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Managers;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;
using Phoenix.Contracts;
using Phoenix.Translation;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
namespace Phoenix.View.Management {
	/// <summary>This is the default add-on to insert a new doctor.</summary>
	public partial class DoctorManagerBox : TranslateableForm, IDoctorManager, ISimpleInsertBox<Doctor> {
		private DoctorManager presenter;
		private Usage usage;
		/// <summary>Initializes a new instance of the <see cref="DoctorManagerBox"/> class.</summary>
		public DoctorManagerBox() {
			// Controls must exist before TranslateForm can translate their text.
			InitializeComponent();
			TranslateForm();
			Logger = log4net.LogManager.GetLogger(typeof(DoctorManagerBox));
			// The inner control's request to add a specialisation is re-raised as this form's
			// AddingSpecialisation event.
			this.dm_Doctor.AddingSpecialisation += dm_Doctor_AddingSpecialisation;
			this.presenter = new DoctorManager(this);
		}
		/// <summary>Occurs when attempting to add a new specialisation.</summary>
		public event EventHandler AddingSpecialisation;
		/// <summary>Occurs when inserting some data into the system.</summary>
		public event EventHandler<EventArgs<Doctor>> Inserted;

		/// <summary>Occurs when the form is loading data to be displayed.</summary>
		public event EventHandler LoadingData;

		/// <summary>Occurs when updating an item.</summary>
		public event EventHandler<EventArgs<Doctor>> Updated;

		/// <summary>Closes the doctor's managment control.</summary>
		void IDoctorManager.Close() {
			// Forwards the interface's Close to Form.Close so the presenter can dismiss the
			// dialog.
			this.Close();
		}


		/// <summary>Gets or sets the item to manage.</summary>
		/// <value>The item to manage.</value>
		public Doctor ItemToManage {
			get { return this.dm_Doctor.Doctor; }
			set { this.dm_Doctor.Doctor = value; }
		}

		/// <summary>Gets or sets the list of specialisations to display in the component.</summary>
		/// <value>The specialisations.</value>
		public List<DoctorType> Specialisations {
			get { return dm_Doctor.Specialisations; }
			set { dm_Doctor.Specialisations = value; }
		}


		/// <summary>Gets or sets the usage of the form.</summary>
		/// <value>The usage.</value>
		public Usage Usage {
			// Setting Usage.Add replaces ItemToManage with a new Doctor, so for Add any item set
			// before is discarded. For Update, set ItemToManage separately. Any other value fails
			// through Contract.FailedOnEnumeration.
			get { return this.usage; }
			set {
				this.usage = value;
				switch (value) {
					case Usage.Insert:
						this.btn_OK.Text = Translator.Translate("Add");
						this.ItemToManage = new Doctor();
						break;
					case Usage.Update:
						this.btn_OK.Text = Translator.Translate("Update");
						break;
					default: Contract.FailedOnEnumeration(value); break;
				}
			}
		}

		/// <summary>Clears the displayed errors.</summary>
		public void ClearError() {
			this.dm_Doctor.ClearErrors();
		}

		/// <summary>Set the given error string to attach to the user control.</summary>
		/// <param name="fail">The fail type.</param>
		/// <param name="message">The message to fill the error with.</param>
		public void Invalidate(DoctorFailOn fail, string message) {
			this.dm_Doctor.SetError(fail, message);
		}

		/// <summary>Refreshes the data in the associated presenter.</summary>
		public void RefreshData() {
			presenter.RefreshData();
		}
		private void btn_OK_Click(object sender, EventArgs e) {
			// Validate the data.
			if (this.presenter.ValidateData()) {
				switch (Usage) {
					// Listeners receive the Doctor currently held by the inner control, with the
					// user's edits.
					case Usage.Insert: Inserted.Raise(this, new EventArgs<Doctor>(ItemToManage)); break;
					case Usage.Update: Updated.Raise(this, new EventArgs<Doctor>(ItemToManage)); break;
					default: Contract.FailedOnEnumeration(Usage); break;
				}
				this.Close();
			}
			else {
				PredifinedMsgBoxes.WarnInvalidValues();
			}
		}

		private void dm_Doctor_AddingSpecialisation(object sender, EventArgs e) {
			AddingSpecialisation.Raise(this);
		}

		private void DoctorManagerBox_Load(object sender, EventArgs e) {
			LoadingData.Raise(this);
		}

	}
}
