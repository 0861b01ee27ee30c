/*
 * A small dialog that collects a patient's last name, first name, date of birth and sex and hands
 * them to a PatientManager presenter, for which the box acts as the IPatientManager view.
 * ItemToManage links the two sides: its getter copies the controls into the held patient, and its
 * setter copies a patient back into the controls. Both add buttons ask the presenter to validate
 * and then call PersistPatient, passing true for add-and-load and false for plain add; only
 * add-and-load also raises Refreshed. Insurance, practice and reputation lists have no place in
 * this box, so their accessors only log a warning. Validation failures come back through
 * Invalidate, which marks the matching control with the error provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Managers;
using Phoenix.View.Interfaces;

namespace Phoenix.View.Management
{
    public sealed partial class PatientQuickInsertBox 
        : PatientBox
        , IPatientManager
    {
        /// <summary>
        /// Created in the constructor with this box as its view; BindData and both click handlers
        /// call its ValidateMinimumData.
        /// </summary>
        private PatientManager presenter;
        /// <summary>
        /// Never left null: the ItemToManage setter recreates it if a caller sets null.
        /// </summary>
        private Patient itemToManage = new Patient();
        public PatientQuickInsertBox()
            : base(true)
        {
            // InitializeComponent must run first, because the later lines use the controls it
            // creates.
            InitializeComponent();
            TranslateForm();
            this.Logger = log4net.LogManager.GetLogger(typeof (PatientQuickInsertBox));
            this.presenter = new PatientManager(this);
            this.Usage = Usage.Insert;
            this.Logger = log4net.LogManager.GetLogger(typeof (PatientQuickInsertBox));
            // The button captions use the same constants as the designer and are assigned again
            // after TranslateForm has run.
            this.btn_Add.Text = ADD_NEW_PATIENT_BUTTON;
            this.btn_AddAndLoad.Text = ADD_AND_LOAD_NEW_PATIENT_BUTTON;
            this.btn_Cancel.Text = CANCEL_BUTTON;
        }
            #region IPatientManager Members
        public event EventHandler DataRefreshing;

        public string Description
        {
            get { return "Quick insert patient."; }
        }

        public IconValue IconValue
        {
            get { return IconValue.Patient; }
        }

        public List<Insurance> Insurances
        {
            get
            {
                // With no arguments, StackFrame names the running accessor (get_Insurances here),
                // so the warning says which unused member was touched; the setter discards its
                // value the same way.
                string currentMethodName = new StackFrame().GetMethod().Name;
                this.Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                // Each call returns a new empty list, so a caller that adds to it changes nothing
                // held by the box.
                return new List<Insurance>();
            }
            set
            {
                string currentMethodName = new StackFrame().GetMethod().Name;
                this.Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                return;
            }
        }

        /// <summary>
        /// The getter fills the held patient from the controls and returns that same instance.
        /// Fields the controls lack, such as the InscriptionDate that BindData sets, survive a
        /// read.
        /// </summary>
        public override Patient ItemToManage
        {
            get
            {
                if (itemToManage == null) itemToManage = new Patient();
                itemToManage.FirstName = this.tb_FirstName.Text;
                itemToManage.LastName = this.tb_LastName.Text;
                itemToManage.DateOfBirth = this.dtp_DOB.Value;
                // Sex has only two outcomes here: "F" when Female is checked, otherwise "M".
                itemToManage.Sex = this.rb_Female.Checked ? "F" : "M";
                return itemToManage;
            }
            set
            {
                // A null value is replaced with a new Patient, so the lines below and RefreshGui
                // always have an instance.
                itemToManage = value ?? new Patient();
                this.tb_FirstName.Text = itemToManage.FirstName;
                this.tb_LastName.Text = itemToManage.LastName;
                // DateTime.MinValue, the default for an unset DateTime, is shown as today, because
                // it lies below the picker's MinDate and the picker would reject it.
                this.dtp_DOB.Value = itemToManage.DateOfBirth != DateTime.MinValue
                    ? itemToManage.DateOfBirth
                    : DateTime.Today;
                // Only an exact "F" checks Female. Any other value, including null, clears Female,
                // and the getter then reads the patient back as "M".
                this.rb_Female.Checked = (itemToManage.Sex == "F");
            }
        }

        public List<Practice> Practices
        {
            get
            {
                string currentMethodName = new StackFrame().GetMethod().Name;
                Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                return new List<Practice>();
            }
            set
            {
                string currentMethodName = new StackFrame().GetMethod().Name;
                Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                return;
            }
        }

        public List<Reputation> Reputations
        {
            get
            {
                string currentMethodName = (new StackFrame().GetMethod().Name);
                Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                return new List<Reputation>();
            }
            set
            {
                string currentMethodName = (new StackFrame().GetMethod().Name);
                Logger.WarnFormat(
                    "The property '{0}' is not used in this patient manager"
                    , currentMethodName);
                return;
            }
        }

        public void ClearError()
        {
            this.ep_Error.Clear();
        }

        /// <summary>
        /// Maps a failure code to the control that shows it. Codes for fields this box lacks are
        /// ignored, and any unlisted code is passed to Contract.FailedOnEnumeration.
        /// </summary>
        public void Invalidate(PatientFailedOn failed, string errorMessage)
        {
            Control controlToSetError = null;

            switch (failed)
            {
                case PatientFailedOn.LastNameEmpty:
                case PatientFailedOn.LastNameIsNumber:
                    controlToSetError = this.tb_LastName;
                    break;
                case PatientFailedOn.FirstNameEmpty:
                case PatientFailedOn.FirstNameIsNumber:
                    controlToSetError = this.tb_FirstName;
                    break;
                case PatientFailedOn.DateOfBirthInFuture:
                case PatientFailedOn.DobBiggerThanInscription:
                    controlToSetError = this.dtp_DOB;
                    break;
                case PatientFailedOn.PlaceOfBirthIsNumber:
                case PatientFailedOn.InscriptionInFuture:
                case PatientFailedOn.EmailInvalid:
                case PatientFailedOn.InsuranceNotSelected:
                case PatientFailedOn.PracticeNotSelected:
                case PatientFailedOn.ReputationNotSelected:
                    // Not shown in this box.
                    break;
                default:
                    Phoenix.Contracts.Contract.FailedOnEnumeration(failed);
                    break;
            }

            // Ignored codes leave the control null, so their message is not shown anywhere.
            if (controlToSetError != null)
                this.ep_Error.SetError(controlToSetError, errorMessage);
        }

        /// <summary>
        /// Hides the inherited RefreshData and raises this box's own Refreshed event with the box
        /// as sender. It runs on Load and after add-and-load.
        /// </summary>
        public new void RefreshData()
        {
           EventHandlerExtensions.Raise(this.Refreshed, this);
        }

        public void UpdateData()
        {
            base.OnUpdated();
        }

        /// <summary>
        /// An alias of ItemToManage, so reading it also pulls in the current control values.
        /// </summary>
        public Patient Patient
        {
            get { return this.ItemToManage; }
            set { this.ItemToManage = value; }
        }

        /// <summary>
        /// Shows the held patient again in the controls; nothing is reloaded.
        /// </summary>
        public void RefreshGui()
        {
            if (this.itemToManage == null) return;
            this.ItemToManage = this.itemToManage;
        }

        public void ShutDown()
        {
            // Runs the closing handling with a fresh CancelEventArgs and then closes the form.
            this.OnClosing(new CancelEventArgs());
            this.Close();
        }

        #endregion

        /// <summary>
        /// Gathers the data. And the presenter attached validates this data so
        /// a patient gets inserted or updated.
        /// </summary>
        /// <returns>Returns false if the presenter did not succeed.</returns>
        protected override bool BindData()
        {
            this.ep_Error.Clear();
            // A new patient is built instead of reusing the held one. LastUpdate and
            // InscriptionDate are stamped with today and IsComplete with false, and the setter
            // then installs it so the controls and the held instance match before the presenter
            // validates.
            Patient patientToBind = new Patient();
            // Whether the patient is loaded after the insert is read from this box's ToBeDisplayed.
            patientToBind.FirstName = this.tb_FirstName.Text;
            patientToBind.LastName = this.tb_LastName.Text;
            patientToBind.Sex = this.rb_Female.Checked ? "F" : "M";
            patientToBind.DateOfBirth = this.dtp_DOB.Value;
            patientToBind.LastUpdate = DateTime.Today;
            patientToBind.InscriptionDate = DateTime.Today;
            patientToBind.IsComplete = false;
            this.ItemToManage = patientToBind;
            return this.presenter.ValidateMinimumData();
        }

        private void btn_AddAndLoad_Click(object sender, EventArgs e)
        {
            // Persisting happens only after validation passes. On failure nothing is saved, and
            // the dialog stays open because this button sets no DialogResult.
            if (presenter.ValidateMinimumData())
            {
                this.PersistPatient(true);
                RefreshData();
            }
        }

        private void btn_Add_Click(object sender, EventArgs e)
        {
            // Same check as add-and-load, but it passes false and does not raise Refreshed.
            if (presenter.ValidateMinimumData())
                this.PersistPatient(false);
        }

        private void PatientQuickInsertBox_Load(object sender, EventArgs e)
        {
            // Raises Refreshed once, when the form loads.
            RefreshData();
        }

        #region IPatientManager Members


        public event EventHandler Refreshed;

        #endregion

        /// <summary>
        /// The explicit IClosableBox.Close routes to the form's own Close, without the OnClosing
        /// call that ShutDown makes first.
        /// </summary>
        void IClosableBox.Close()
        {
            base.Close();
        }
    }
}
