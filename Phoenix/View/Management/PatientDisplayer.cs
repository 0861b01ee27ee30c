/*
 * Shows and edits one patient in a form that also serves as the presenter interface its
 * PatientDisplayerModel talks to. Setting Patient runs Binding, which fills the controls through
 * RefreshGui and hands each text field the patient or its address plus a property name. The
 * Insurances, Practices and Reputations setters load their combo boxes, and RefreshGui selects
 * entries by title text. Save copies the combo selections, checkbox, names, picture, dates and
 * gender into the patient, then OnUpdated raises Updated and notifies AppContext. The doctor menu
 * adds, shows or removes doctors, and adding or removing also goes through OnUpdated.
 */
using System;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces;
using System.Collections.Generic;
using Phoenix.Presenter;
using Phoenix.Helpers.Winforms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Interfaces;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Management
{
    public partial class PatientDisplayer : TranslateableForm, IPatientManagerPresenter
    {
        /// <summary>
        /// Built in the constructor from this form; tsmi_AddDoctor_Click asks it whether a doctor
        /// may be added.
        /// </summary>
        private readonly PatientDisplayerModel model;
        private bool backgroundWork;
        public event EventHandler PatientLoaded;
        public event EventHandler Refreshed;
        public event EventHandler Updated;

        /// <summary>
        /// The three lists start empty, so their getters return an empty list rather than null
        /// until a setter runs.
        /// </summary>
        private IList<Insurance> insurances = new List<Insurance>();
        /// <summary>
        /// Null until Patient is set; RefreshGui, Binding and the save and doctor handlers all
        /// dereference it.
        /// </summary>
        private Patient patient;
        private IList<Practice> practices = new List<Practice>();
        private IList<Reputation> reputations = new List<Reputation>();

        public PatientDisplayer()
        {
            InitializeComponent();
            // The model receives this form as its presenter.
            model = new PatientDisplayerModel(this);
        }

        #region IPatientManagerPresenter Members

        public bool BackgroundWork
        {
            get
            {
                return backgroundWork;
            }
            // Only the save button and the three combo boxes follow this flag; the text fields
            // stay editable during background work.
            set
            {
                backgroundWork = value;

                if (value)
                {
                    EnableGuiItems(false);
                    Cursor.Current = Cursors.AppStarting;
                }
                else
                {
                    EnableGuiItems(true);
                    Cursor.Current = Cursors.Arrow;
                }
            }
        }

        public string Description
        {
            get
            {
                return "Information";
            }
        }

        public IconValue IconValue
        {
            get
            {
                return IconValue.Patient;
            }
        }

        public IList<Insurance> Insurances
        {
            get
            {
                return insurances;
            }
            set
            {
                insurances = value;
                // "Title" is the shown member, and RefreshGui later selects an insurance by that
                // same title text.
                tcb_Insurance.Bind(value, "Title");
            }
        }

        public Patient Patient
        {
            get
            {
                return patient;
            }
            set
            {
                patient = value;
                // Each assignment runs Binding, which refreshes every control from the new
                // patient.
                Binding();
            }
        }

        public IList<Practice> Practices
        {
            get
            {
                return practices;
            }
            set
            {
                practices = value;
                tcb_Practice.Bind(value, "Title");
            }
        }

        public IList<Reputation> Reputations
        {
            get
            {
                return reputations;
            }
            set
            {
                reputations = value;
                tcb_Reputation.Bind(value, "Title");
            }
        }

        public void OnPatientLoaded()
        {
            // Checked for null so raising with no subscriber does nothing.
            if (PatientLoaded != null)
                PatientLoaded(this, EventArgs.Empty);
        }

        public void RefreshData()
        {
            Refreshed.Raise(this);
        }

        public void RefreshGui()
        {
            // The header shows the first name, the last name in upper case and the patient's Age.
            s_Title.Title = string.Format("{0} {1} [{2} ans]", Patient.FirstName, Patient.LastName.ToUpper(), Patient.Age);
            Text = string.Format("Info of {0} {1}", patient.FirstName, patient.LastName);

            // A missing insurance sets index -1, so no choice from an earlier patient stays
            // selected; practice and reputation below work the same way.
            if (patient.Insurance != null)
                tcb_Insurance.SelectText(patient.Insurance.Title);
            else
                tcb_Insurance.SelectedIndex = -1;

            if (patient.Practice != null)
                tcb_Practice.SelectText(patient.Practice.Title);
            else
                tcb_Practice.SelectedIndex = -1;

            if (patient.Reputation != null)
                tcb_Reputation.SelectText(patient.Reputation.Title);
            else
                tcb_Reputation.SelectedIndex = -1;

            // Cleared before refilling so repeated refreshes after an add or remove don't
            // duplicate rows.
            lv_Doctors.Items.Clear();

            foreach (Doctor doctor in patient.Doctors)
            {
                AddInListView(doctor);
            }

            tdtp_Dob.Value = patient.DateOfBirth;
            tdtp_LastUpdate.Value = patient.LastUpdate;
            tdtp_Inscription.Value = patient.InscriptionDate;
            tdtp_LastUpdate.Value = patient.LastUpdate;
            tyn_Gender.YesValue = patient.IsMale;
        }

        public void ShutDown()
        {
            // OnClosing gets a fresh CancelEventArgs before Close, and its Cancel value is not
            // read.
            this.OnClosing(new System.ComponentModel.CancelEventArgs());
            this.Close();
        }

        #endregion IPatientManagerPresenter Members

        private void AddInListView(Doctor doctor)
        {
            // Row text is the specialisation title, with "First LAST" as the second column; for
            // Ann Lee the name cell reads "Ann LEE".
            string fullName = string.Format("{0} {1}", doctor.FirstName, doctor.LastName.ToUpper());
            ListViewItem item = new ListViewItem(doctor.Specialisation.Title);
            // Matches the "doctor" key that InitializeComponent gives the image list.
            item.ImageKey = "doctor";
            // The Doctor kept in Tag is what the display and remove handlers read back.
            item.Tag = doctor;
            item.SubItems.Add(new ListViewItem.ListViewSubItem(item, fullName));
            lv_Doctors.Items.Add(item);
        }

        private void Binding()
        {
            RefreshGui();

            // The date pickers get their upper bound here, one day after today, so the bound moves
            // with each binding.
            tdtp_LastUpdate.MaxDate = tdtp_Inscription.MaxDate = tdtp_Dob.MaxDate = DateTime.Today.AddDays(1);

            tpi_Picture.Image = patient.ThumbnailImage;

            ttb_LastName.AddDataBinding(
                patient,
                "LastName");

            ttb_FirstName.AddDataBinding(
                Patient,
                "FirstName");

            ttb_Pob.AddDataBinding(
                patient,
                "PlaceOfBirth");

            ttb_Email.AddDataBinding(
                patient,
                "Mail");

            ttb_PhonePro.AddDataBinding(
                patient,
                "PhonePro");

            ttb_MobilePro.AddDataBinding(
                patient,
                "MobilePro");

            ttb_PhonePrivate.AddDataBinding(
                patient,
                "PhonePrivate");

            ttb_MobilePrivate.AddDataBinding(
                patient,
                "MobilePrivate");

            // The checkbox is copied rather than bound; save reads it back into IsComplete.
            cb_IsComplete.Checked = patient.IsComplete;

            if (Patient.Address == null)
            {
                // Set a default address
                patient.Address = new Address();
            }

            // The address fields bind to the Address object itself, not to the patient.
            ttb_Street.AddDataBinding(
                patient.Address,
                "Street");

            ttb_StreetNumber.AddDataBinding(
                patient.Address,
                "StreetNumber");

            ttb_BoxNr.AddDataBinding(
                patient.Address,
                "BoxNumber");

            ttb_City.AddDataBinding(
                patient.Address,
                "City");

            ttb_PostalCode.AddDataBinding(
                patient.Address,
                "PostalCode");

            tml_Reason.AddDataBinding(
                patient,
                "Reason");
        }

        private void cms_Doctors_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Display and remove index SelectedItems[0], so they are hidden when nothing is
            // selected; Add stays visible.
            tsmi_removeDoctor.Visible =
                    tsmi_displayDoctor.Visible =
                    lv_Doctors.SelectedItems.Count > 0;
        }

        private void EnableGuiItems(bool value)
        {
            tsb_Save.Enabled =
                tcb_Insurance.Enabled =
                tcb_Practice.Enabled =
                tcb_Reputation.Enabled =
                value;
        }

        private void flp_Resize(object sender, EventArgs e)
        {
            // Any Panel sender is handled, which covers the three flow panels wired to this
            // handler.
            if (sender is System.Windows.Forms.Panel)
            {
                System.Windows.Forms.Panel panel = sender as System.Windows.Forms.Panel;

                foreach (System.Windows.Forms.Control item in panel.Controls)
                {
                    // With a 493-pixel-wide panel, each child gets 487, leaving 6 pixels across
                    // the two sides.
                    item.Width = panel.Width - 6;
                }
            }
        }

        private void OnUpdated()
        {
            // Subscribers to Updated run before the session notification.
            Updated.Raise(this);
            // Listen to the event in case of ALSO is a doctor card, who can change his information
            AppContext.NotifySessionUpdated(patient);
        }

        private void PatientDisplayer_Load(object sender, EventArgs e)
        {
            // Changing the picture is allowed only when the system is none of Windows 2000, XP or
            // XP 64.
            tpi_Picture.CanChangeImage = !OS.IsWindows2000 && !OS.IsWindows2000 && !OS.IsWindowsXP && !OS.IsWindowsXP64K;

            // Raises the same Refreshed event that RefreshData raises.
            Refreshed.Raise(this);
        }

        private void tsb_Save_Click(object sender, EventArgs e)
        {
            // The toolbar button takes no focus: the fields are validated here, so the binding of
            // the one being typed writes it to the patient before the save (Mono does not
            // implement Validate, which would take the active control alone).
            ValidateChildren();

            // The type check skips an empty selection, so the patient keeps its previous
            // insurance; the next two checks treat reputation and practice the same way.
            if (tcb_Insurance.SelectedItem is Insurance)
            {
                patient.Insurance = tcb_Insurance.SelectedItem as Insurance;
            }

            if (tcb_Reputation.SelectedItem is Reputation)
            {
                patient.Reputation = tcb_Reputation.SelectedItem as Reputation;
            }

            if (tcb_Practice.SelectedItem is Practice)
            {
                patient.Practice = tcb_Practice.SelectedItem as Practice;
            }

            patient.IsComplete = cb_IsComplete.Checked;
            patient.FirstName = ttb_FirstName.Value;
            patient.LastName = ttb_LastName.Value;
            // The stored thumbnail is built from the picture control's current image.
            patient.Thumbnail = tpi_Picture.Image.ToBytes();
            patient.DateOfBirth = tdtp_Dob.Value;
            patient.LastUpdate = tdtp_LastUpdate.Value;
            patient.InscriptionDate = tdtp_Inscription.Value;
            // This later assignment wins, so the saved LastUpdate is the moment of saving, not the
            // picker value.
            patient.LastUpdate = DateTime.Now;
            patient.IsMale = tyn_Gender.YesValue;

            OnUpdated();
        }

        private void tsmi_AddDoctor_Click(object sender, EventArgs e)
        {
            ISearchBox<Doctor> searchBox = GuiManager.Get<ISearchBox<Doctor>>();
            GuiManager.ShowDialog(searchBox);

            // A null selection means the search dialog closed without a choice, and the patient
            // stays unchanged.
            if (searchBox.SelectedItem == null)
                return;

            // The model decides; when it refuses, the user is told the doctor is already present.
            if (model.CanAddDoctor(searchBox.SelectedItem as Doctor))
            {
                Patient.Add(searchBox.SelectedItem as Doctor);
                OnUpdated();
            }
            else
            {
                MessageBoxes.Information("You can't add twice the same doctor.");
            }
        }

        private void tsmi_displayDoctor_Click(object sender, EventArgs e)
        {
            IDoctorInputPresenter doctorPresenter = GuiManager.Get<IDoctorInputPresenter>();
            // MultiSelect is off and the menu opens this item only with a selection, so index 0 is
            // the single selected row.
            doctorPresenter.ItemToManage = lv_Doctors.SelectedItems[0].Tag as Doctor;
            GuiManager.ShowDialog(doctorPresenter);
        }

        private void tsmi_removeDoctor_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBoxes.Question("Do you want to remove this doctor from the list?");

            if (dr != DialogResult.Yes)
                return;

            Doctor selectedDoctor = lv_Doctors.SelectedItems[0].Tag as Doctor;
            // Stops here if the row's Tag does not hold a Doctor, before anything is removed from
            // the patient.
            Assert.IsNotNull(selectedDoctor, "doctor", "The selected doctor doesn't contain valid data");
            patient.Remove(selectedDoctor);
            OnUpdated();
        }
    }
}
