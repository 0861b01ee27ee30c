/*
 * Shows a patient search dialog that builds on the generic search form by registering four
 * criteria (last name, first name, date of birth, inscription date) and turning the activated ones
 * into a Patient used as a query. A search raises SearchedFired with that Patient and starts the
 * progress marquee. The caller is expected to answer by passing the matching patients to Fill,
 * which stops the marquee. Choosing a row stores its Patient and raises ItemSelected before the
 * dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Phoenix.Bll.Domain;
using Phoenix.Helpers.Misc;
using Phoenix.Model;
using Phoenix.Log.Writer;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Search;
using Phoenix.Translation;
using Phoenix.Presenter.Search.Criterion;

namespace Phoenix.Presenter
{
    public class PatientSearchBox : SearchBox, ISearchBox<Patient>
    {
        /// <summary>
        /// Splitter position used by the parameterless constructor; it is applied to the split
        /// container between the criteria panel and the result list.
        /// </summary>
        private const int DefaultSplitterDistance = 180;


        /// <summary>
        /// Stays null when LogManager is not configured, so every use below is guarded by a null
        /// check.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// The searcher is handed this box itself.
        /// </summary>
        private SessionPatientSearcher searcher;
        
        #region Constructors (2) 

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientSearchBox"/> class.
        /// </summary>
        /// <param name="splitterDistance">The splitterDistance.</param>
        /// <param name="defaultView">The default view.</param>
        /// <param name="minimumDate">The minimum date.</param>
        public PatientSearchBox(int splitterDistance, SearchBoxView defaultView, DateTime minimumDate)
        {
            // Get the logger
            if (LogManager.IsConfigured)
            {
                // The logger is typed to this class, so its entries are kept apart from those of
                // the base form's own logger.
                logger = LogManager.GetLogger(typeof(PatientSearchBox));
            }

            
            // The first column shows each item's main text, which Fill sets to the last name; the
            // second shows the first-name sub-item.
            AddListViewColumn("c_Name", "Name");
            AddListViewColumn("c_Surname", "Surname");

            searcher = new SessionPatientSearcher(this);

            // The CriterionName strings are the keys that GetCriterion and PreChecking use to look
            // criteria up again, so renaming one here means changing those lookups too.
            TextCriterion lastNameCriterion = new TextCriterion();
            lastNameCriterion.Text = Translator.Translate("Last name:");
            lastNameCriterion.CriterionName = "LastName";
            // Only the last name is activated at start, so a search can run right away; the base
            // form refuses a search when no criterion is activated.
            lastNameCriterion.IsActivated = true;
            lastNameCriterion.TabIndex = 0;
            Criterions.Add(lastNameCriterion);

            TextCriterion firstNameCriterion = new TextCriterion();
            firstNameCriterion.Text = Translator.Translate("First name:");
            firstNameCriterion.CriterionName = "FirstName";
            firstNameCriterion.IsActivated = false;
            firstNameCriterion.TabIndex = 1;
            Criterions.Add(firstNameCriterion);

            // Both date criteria get the same lower bound, which PreChecking later reuses as the
            // inscription floor.
            DateTimeCriterion dateOfBirthCriterion = new DateTimeCriterion(minimumDate);
            dateOfBirthCriterion.Text = Translator.Translate("Date of birth:");
            dateOfBirthCriterion.CriterionName = "DateOfBirth";
            dateOfBirthCriterion.IsActivated = false;
            dateOfBirthCriterion.TabIndex = 2;
            Criterions.Add(dateOfBirthCriterion);

            DateTimeCriterion inscriptionCriterion = new DateTimeCriterion(minimumDate);
            inscriptionCriterion.Text = Translator.Translate("Inscription date:");
            inscriptionCriterion.CriterionName = "Inscription";
            inscriptionCriterion.IsActivated = false;
            inscriptionCriterion.TabIndex = 3;
            Criterions.Add(inscriptionCriterion);


            DefaultView = defaultView;

            // MinimumDate is kept so PreChecking can reset the inscription criterion's MinDate
            // later.
            MinimumDate = minimumDate;
            DefaultView = defaultView;
            SplitterDistance = splitterDistance;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientSearchBox"/> class.
        /// </summary>
        public PatientSearchBox()
            : this(DefaultSplitterDistance, SearchBoxView.Tile, new DateTime(1850, 1, 1))
        {
        }

        #endregion Constructors 

        #region Properties (3) 

        /// <summary>
        /// Gets the selected patient.
        /// </summary>
        public Patient SelectedPatient 
        {
            // SelectedItem is the Tag of the chosen row; Fill stores a Patient in every Tag, so
            // the cast succeeds for rows it added and yields null when nothing was chosen.
            get
            {
                return SelectedItem as Patient;
            }
        }

        /// <summary>
        /// Set once by the constructor; it acts as the lowest date PreChecking will give the
        /// inscription criterion.
        /// </summary>
        private DateTime MinimumDate
        { get; set; }

        #endregion Properties 

        #region Methods (8) 

        /// <summary>
        /// Fills the specified enumerable collection.
        /// </summary>
        /// <param name="items">The enumerable collection.</param>
        public void Fill(IList<Patient> items)
        {
            // Resets the count label and removes earlier results, so each call shows only the
            // given list.
            ClearPatientsFromListView();

            foreach (Patient item in items)
            {
                // The last name becomes the item text, which is the first column in Details view
                // and the label in Tile view.
                ListViewItem listViewItem = new ListViewItem(item.LastName);
                ListViewItem.ListViewSubItem columnName = new ListViewItem.ListViewSubItem(listViewItem, item.FirstName);

                try
                {
                    // Only the exact value "F" gives the woman icon; any other value, null
                    // included, gives the man icon.
                    ItemType itemType = item.Sex == "F" ? ItemType.Woman : ItemType.Man;
                    SetImage(itemType, listViewItem);
                }
                catch (ArgumentException exCatched)
                {
                    // An image failure only warns; the item is still added without an icon.
                    MessageBoxes.Warning(Translator.Translate(exCatched.Message));
                }
                
                listViewItem.SubItems.Add(columnName);
                // The Patient is kept in Tag so that the base form can hand it back as
                // SelectedItem.
                listViewItem.Tag = item;

                // AddListViewItem also increments the result counter shown in the status bar.
                AddListViewItem(listViewItem);
            }

            AutoResizeListView();

            // Ends the marquee that OnSearch started, returning the bar to its static style.
            ActivateProgressBar(false);
        }

        #region Protected methods (3) 

        /// <summary>
        /// Called when [search].
        /// </summary>
        protected override void OnSearch()
        {
            try
            {
                if (ItemSelected == null)
                {
                    return;
                }

                // The criterion Patient is built before the marquee starts, so an error while
                // reading criteria leaves the bar static.
                Patient patientCriterion = GetCriterion();
                ActivateProgressBar(true);

                // Subscribers receive a Patient whose fields are set only for activated criteria
                // and are expected to call Fill with the results.
                SearchedFired.Raise(this, new PatientEventArgs(patientCriterion));
            }
            catch (Exception exCatched)
            {
                // The full exception text goes only to the log; the user sees a generic translated
                // message.
                string message = string.Format("An error occured during search: {0}", exCatched.Message);
                if (logger != null)
                {
                    logger.Error(message, exCatched);
                }

                MessageBoxes.Error(Translator.Translate("Can't execute the search! See logs for further information."));
            }
        }

        /// <summary>
        /// Raises the Selected
        /// </summary>
        protected override void OnSelection()
        {   
            try
            {
                if (SearchedFired == null)
                {
                    return;
                }

                // Called by the base form after SelectedItem is set and before the dialog closes,
                // so SelectedPatient already refers to the chosen row.
                ItemSelected.Raise(this, new PatientEventArgs(SelectedPatient));
            }
            catch (Exception exCatched)
            {
                string message = "An error occured during the selection of a patient: {0}";

                if (logger != null)
                {
                    // The template is formatted with the exception message for the log entry.
                    logger.Error(string.Format(message, exCatched.Message), exCatched);
                }
                // The raw template and the exception message are both passed to the translator.
                MessageBoxes.Error(Translator.Translate(message, exCatched.Message));
            }
        }

        /// <summary>
        /// These are the checks to execute before the search.
        /// </summary>
        /// <returns>True if everything is ok</returns>
        protected override bool PreChecking()
        {
            // Specific case for DateTimeCriterion
            DateTimeCriterion inscriptionCriterion = Criterions["Inscription"] as DateTimeCriterion;
            // The unboxing casts need both criteria to hold a DateTime; a null or other value
            // throws here.
            if ((DateTime)inscriptionCriterion.Value < (DateTime)Criterions["DateOfBirth"].Value)
            {
                // Example with MinimumDate 1850-01-01: birth 1990-05-01 and inscription 1980-01-01
                // give MinDate 1990-05-01, while inscription 1800-01-01 gives MinDate 1850-01-01.
                if (MinimumDate >= (DateTime)inscriptionCriterion.Value)
                {
                    inscriptionCriterion.MinDate = MinimumDate;
                }
                else
                {
                    inscriptionCriterion.MinDate = (DateTime)Criterions["DateOfBirth"].Value;
                }
            }
            else
            {
                // When inscription is on or after birth, the floor falls back to MinimumDate.
                inscriptionCriterion.MinDate = MinimumDate;
            }

            // The check never blocks the search; it only adjusts the inscription bound before the
            // base form validates criteria.
            return true;
        }
        #endregion Protected methods 

        #region Private methods (1) 

        /// <summary>
        /// Builds the query Patient by copying the value of each activated criterion; non-activated
        /// ones leave the Patient's default values.
        /// </summary>
        private Patient GetCriterion()
        {
            // The criterion
            Patient patientCriterion = new Patient();

            // Check for each criterion activated
            CriterionControl criterionControl;

            criterionControl = Criterions["FirstName"];
            if (criterionControl != null && criterionControl.IsActivated)
            {
                // The as casts yield null when a criterion holds a value of another type, leaving
                // that field empty.
                patientCriterion.FirstName = criterionControl.Value as string;
            }

            criterionControl = Criterions["LastName"];
            if (criterionControl != null && criterionControl.IsActivated)
            {
                patientCriterion.LastName = criterionControl.Value as string;
            }

            criterionControl = Criterions["DateOfBirth"];
            if (criterionControl != null && criterionControl.IsActivated)
            {
                patientCriterion.DateOfBirth = criterionControl.Value as DateTime?;
            }

            criterionControl = Criterions["Inscription"];
            if (criterionControl != null && criterionControl.IsActivated)
            {
                patientCriterion.InscriptionDate = criterionControl.Value as DateTime?;
            }

            // If the Mail lookup yields null, the null check skips it and Mail stays unset.
            criterionControl = Criterions["Mail"];
            if (criterionControl != null && criterionControl.IsActivated)
            {
                patientCriterion.Mail = criterionControl.Value as string;
            }

            return patientCriterion;
        }
        #endregion Private methods 

        #endregion Methods 

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 593);
            this.Name = "PatientSearchBox";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public event EventHandler<PatientEventArgs> ItemSelected;

        public event EventHandler<PatientEventArgs> SearchedFired;
    }
}
