/*
 * Supplies the patient-specific part of a search box: four criterion controls, two list columns,
 * and the mapping between criteria, Patient objects and list rows. OnSearch turns the activated
 * criteria into a Patient template through Criterion and raises SearchRaised. The
 * SessionPatientSearcher built in the constructor is given this box as its view, which exposes the
 * IPatientSearcher members (wait cursor, criterion errors, Fill) for it. Fill loads result rows
 * and hides the progress bar that OnSearch showed, selecting a row raises ItemSelected with that
 * row's Patient, and validation is handed to the presenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Gui.Properties;
using Phoenix.Model.Bll.Domain;
using Phoenix.View.Interfaces;
using Phoenix.View.Helpers;
using Phoenix.View.Search.Criterion;
using Phoenix.Presenter.Search;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using EventArgs = System.EventArgs;
using Phoenix.Contracts;
using Phoenix.View.Search;

namespace Phoenix.View.Search
{
    /// <summary>
    /// Searchbox displayed by the view searcher, with the specific criterion for patient.
    /// </summary>
    public class PatientSearchBox : SearchBox, IPatientSearcher, ISearchBox<global::Phoenix.Model.Bll.Domain.Patient>
    {
        public PatientSearchBox()
        {
            Logger = log4net.LogManager.GetLogger(typeof(PatientSearchBox));

            SplitterDistance = global::Phoenix.Gui.Properties.Settings.Default.SearchBox_PatientCriterionPanelHeight;
            DefaultView = (SearchBoxView)Enum.Parse(typeof(SearchBoxView), global::Phoenix.Gui.Properties.Settings.Default.SearchBox_DefaultView);

            // MinimumDate must be set before the date criteria are built, because each
            // DateTimeCriterion receives it in its constructor.
            MinimumDate = global::Phoenix.Gui.Properties.Settings.Default.General_MinimumDate;

            // Initialise the columns 
            AddListViewColumn("c_Name", "Name");
            AddListViewColumn("c_Surname", "Surname");

            // The presenter keeps this box as its view; ValidateData later returns the presenter's
            // verdict.
            presenter = new SessionPatientSearcher(this);

            // Last name
            TextCriterion LnCriterion = new TextCriterion();
            // Only the last-name criterion starts activated, so by default Criterion carries just
            // a last name.
            LnCriterion.Text = Translator.Translate("Last name:");
            LnCriterion.CriterionName = "LastName";
            LnCriterion.IsActivated = true;
            LnCriterion.TabIndex = 0;
            Criterions.Add(LnCriterion);

            // First name
            TextCriterion FnCriterion = new TextCriterion();
            FnCriterion.Text = Translator.Translate("First name:");
            FnCriterion.CriterionName = "FirstName";
            FnCriterion.IsActivated = false;
            FnCriterion.TabIndex = 1;
            Criterions.Add(FnCriterion);

            // Date of birth
            DateTimeCriterion DobCritereon = new DateTimeCriterion(MinimumDate);
            DobCritereon.Text = Translator.Translate("Date of birth:");
            DobCritereon.CriterionName = "DateOfBirth";
            DobCritereon.IsActivated = false;
            DobCritereon.TabIndex = 2;
            Criterions.Add(DobCritereon);

            DateTimeCriterion InCriterion = new DateTimeCriterion(MinimumDate);
            InCriterion.Text = Translator.Translate("Inscription date:");
            InCriterion.CriterionName = "Inscription";
            InCriterion.IsActivated = false;
            InCriterion.TabIndex = 3;
            Criterions.Add(InCriterion);
        }

        #region Implementation of ISearchBox

        #region PropertyChanged

        public event EventHandler<EventArgs<Patient>> ItemSelected;
        public event EventHandler<EventArgs<Patient>> SearchRaised;

        #endregion

        #region Properties

        /// <summary>
        /// Builds a new Patient on every read from activated criteria only. A missing or inactive
        /// text criterion leaves its field at the Patient default, while the two date fields are
        /// set to null when their criterion is off. The constructor adds no "Mail" criterion, so
        /// Mail is filled only if one is added to Criterions.
        /// </summary>
        public Patient Criterion
        {
            get
            {
                Patient searchPatient = new Patient();

                CriterionControl criterion;
                // First name
                criterion = Criterions["FirstName"];
                if( criterion!= null && (criterion.IsActivated))
                  searchPatient.FirstName = criterion.Value as string;

                // Last name
                criterion = Criterions["LastName"];
                if (criterion != null && (criterion.IsActivated))                
                    searchPatient.LastName = criterion.Value as string;                

                // Date of birth
                if ((criterion = Criterions["DateOfBirth"]) != null)
                    searchPatient.DateOfBirth = (criterion.IsActivated) ? criterion.Value as DateTime? : null;
                
                // The as DateTime? cast yields null when the value is not a DateTime, so an active
                // date criterion without a date also gives null.
                if ((criterion = Criterions["Inscription"]) != null)
                    searchPatient.InscriptionDate = ( criterion.IsActivated)?criterion.Value as DateTime? :null;

                // Mail

                criterion = Criterions["Mail"];
                if (criterion != null && (criterion.IsActivated))
                    searchPatient.Mail = criterion.Value as string;                
                return searchPatient;
                
            }
        }

        #endregion
        #endregion

        #region Implementation of IPatientSearcher
        
        public void ClearError()
        {
            foreach (CriterionControl control in Criterions)
            {
                control.ClearError();
            }
        }

        public void EndGuiWait()
        {
            // Off the UI thread, Invoke runs this same method synchronously on the control's
            // thread, where InvokeRequired is false and the cursor is reset.
            if( InvokeRequired )
                this.Invoke( new System.Action( () => EndGuiWait() ) );
            else          
                this.Cursor = Cursors.Default;            
        }

        /// <summary>
        /// Fill the listview with the given parameters.
        /// Be carreful this method can be called from any thread.
        /// </summary>
        /// <param name="items"></param>
        public void Fill(IList<Patient> items)
        {
            try
            {
                ClearItemsFromListView();

                List<ListViewItem> lvItems = new List<ListViewItem>();

                ListViewItem newItem;
                ListViewItem.ListViewSubItem subItem;
                // Each row shows the last name with the first name as a sub-item, matching the two
                // columns added in the constructor; Tag keeps the Patient so the selected row can
                // be mapped back to it.
                foreach (Patient patient in items)
                {
                    newItem = new ListViewItem(patient.LastName);
                    subItem = new ListViewItem.ListViewSubItem(newItem, patient.FirstName);

                    // Any Sex other than "F", null included, gets the male icon.
                    SetImage((patient.Sex == "F") ? ItemType.Female : ItemType.Male, newItem);

                    newItem.SubItems.Add(subItem);

                    newItem.Tag = patient;

                    lvItems.Add(newItem);
                }

                AddListViewItems(lvItems);
                AutoResizeListView();

                // Hides the progress bar that OnSearch switched on.
                ActivateProgressBar(false);
            }
            catch (ArgumentException ex)
            {
                // Only an ArgumentException is caught here; it is logged as a sex problem and its
                // message shown, while other exceptions reach the caller.
                Logger.Warn("Impossible to find the sex of the patient.", ex);
                MessageBoxes.Warning(ex.Message);
            }
        }

        /// <summary>
        /// Marks both date criteria with the same message; ClearError removes the errors from every
        /// criterion.
        /// </summary>
        public void InvalidateInscription( string message )
        {
            Criterions["DateOfBirth"].SetError(message);
            Criterions["Inscription"].SetError(message);
        }

        public void StartGuiWait()
        {
            if( InvokeRequired )
                this.Invoke( new System.Action( () => StartGuiWait() ) );
            else
                this.Cursor = Cursors.WaitCursor;
        }

        #endregion

        #region Implementation of SeachBox

        protected override void OnSearch()
        {
            try
            {
                ActivateProgressBar(true);

                // Criterion is read at this moment, so the event carries a snapshot of the
                // criteria as they are when the search starts.
                SearchRaised.Raise(this, new EventArgs<Patient>(Criterion));
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                PredifinedTextBoxes.WarnUnexpectedError();
            }
        }

        protected override void OnSelection()
        {
            try
            {
                // The as cast gives null for an item that is not a Patient, and the event is still
                // raised with that null.
                Patient selectedPatient = SelectedItem as Patient;

                ItemSelected.Raise(this, new EventArgs<Patient>(selectedPatient));
            }
            catch (Exception ex)
            {
                string message = "An error occured during the selection of a patient: {0}";
                Logger.Error(String.Format(message, ex.Message), ex);
                // The user sees the message translated with the exception text as its argument,
                // while the log gets the untranslated text.
                MessageBoxes.Error(Translator.Translate(message, ex.Message));
            }
        }

        /// <summary>
        /// Both date criteria are asserted to exist and to be DateTimeCriterion before the
        /// presenter's own check decides the result.
        /// </summary>
        protected override bool ValidateData()
        {
            // Custom validation
            DateTimeCriterion cInscription = Criterions["Inscription"] as DateTimeCriterion;
            DateTimeCriterion cDateOfBirth = Criterions["DateOfBirth"] as DateTimeCriterion;

            Contract.Assert(cInscription != null, "Impossible to find the 'inscription criterion'!");
            Contract.Assert(cDateOfBirth != null, "Impossible to find the 'date of birth' criterion!");

            return presenter.ValidateData();
        }

        #endregion
        #region Private things        

        #region Fields

        private const int DefaultSplitterDistance = 180;

        private SessionPatientSearcher presenter;

        private DateTime minimumDate;

        #endregion

        #region Properties

        /// <summary>
        /// Set once in the constructor from settings and passed to both date criteria.
        /// </summary>
        private DateTime MinimumDate
        {
            get { return minimumDate; }
            set { minimumDate = value; }
        }

        #endregion

        #endregion

        #region Overriden methods
        private void PatientSearchBox_Load(object sender, EventArgs e)
        {
        }
        private void InitializeComponent()
        {
            // 
            // PatientSearchBox
            // 
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 593);
            this.Name = "PatientSearchBox";
            this.Load += new System.EventHandler(this.PatientSearchBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
            TranslateForm();
        }
        #endregion
    }
}
