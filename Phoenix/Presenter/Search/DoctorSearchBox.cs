/*
 * Shows a doctor search dialog with one speciality combo box and two name text boxes as its
 * criteria. When the form loads, the combo box gets its list from the searcher's DoctorTypes.
 * OnSearch builds a Doctor from the activated criteria, starts the progress bar and raises
 * Searching with that Doctor. Fill replaces the result rows, groups them by specialisation title
 * and stops the progress bar again. OnSelection raises ItemSelected with the doctor stored in the
 * selected row's Tag.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Search;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.Translation;

#endregion

namespace Phoenix.Presenter.Search
{
    public class DoctorSearchBox : SearchBox, ISearchBox<Doctor>
    {
        #region Constants
        /// <summary>
        /// These names are the keys for looking up criteria in Criterions, so GetCriterion and the
        /// Load handler must use the same constants.
        /// </summary>
        private const string FIRSTNAME = "FirstName";
        private const string LASTNAME = "LastName";
        private const string SPECIALITY = "Speciality";
        #endregion

        #region Fields
        /// <summary>
        /// Created in the constructor with this form; the Load handler reads its DoctorTypes.
        /// </summary>
        DoctorSearcher searcher;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DoctorSearchBox"/> class.
        /// </summary>
        public DoctorSearchBox()
        {
            Text = "Search doctor";
            Logger = log4net.LogManager.GetLogger(typeof(DoctorSearchBox));

            //Event handler
            Load += DoctorSearchBox_Load;

            //Columns
            AddListViewColumn("c_Name", "Name");
            AddListViewColumn("c_Surname", "Surname");

            //Criterions
            int tabIndex = -1;

            //Searchers
            searcher = new DoctorSearcher(this);

            //Specialities
            ComboBoxCriterion specialityCriterion = new ComboBoxCriterion();
            specialityCriterion.Text = SPECIALITY.Translate();
            specialityCriterion.CriterionName = SPECIALITY;
            // Only speciality starts activated; the name criteria are ignored by GetCriterion
            // until they are activated.
            specialityCriterion.IsActivated = true;
            specialityCriterion.TabIndex = ++tabIndex;
            specialityCriterion.Dock = DockStyle.Fill;
            Criterions.Add(specialityCriterion);

            //Lastname
            TextCriterion lastName = new TextCriterion();
            lastName.Text = "Last name:".Translate();
            lastName.CriterionName = LASTNAME;
            lastName.IsActivated = false;
            lastName.TabIndex = ++tabIndex;
            lastName.Dock = DockStyle.Fill;
            Criterions.Add(lastName);

            //Firstname
            TextCriterion firstName = new TextCriterion();
            firstName.Text = "First name:".Translate();
            firstName.CriterionName = FIRSTNAME;
            firstName.IsActivated = false;
            firstName.TabIndex = ++tabIndex;
            firstName.Dock = DockStyle.Fill;
            Criterions.Add(firstName);

            //Setup UI
            DefaultView =
                (SearchBoxView)
                Enum.Parse(typeof(SearchBoxView), Phoenix.View.Properties.Settings.Default.SearchBox_DefaultView);

            SetSplitterDistance();
        }
        #endregion

        #region Events
        public event EventHandler<EventArgs<Doctor>> ItemSelected;

        public event EventHandler<EventArgs<Doctor>> Searching;
        #endregion

        #region ISearchBox<Doctor> Members

        /// <summary>
        /// Fills it with doctor
        /// </summary>
        public void Fill(IList<Doctor> items)
        {
            // Rows are collected here and added in a single AddListViewItems call after the loop.
            List<ListViewItem> lvis = new List<ListViewItem>();
            lv_Result.SuspendLayout();
            ClearItemsFromListView();

            //Fill-in
            foreach (Doctor doctor in items)
            {
                // The last name is the item text, so it fills the first column; the first name
                // becomes the sub-item in the second column.
                ListViewItem ite = new ListViewItem(doctor.LastName);
                ListViewItem.ListViewSubItem sub = new ListViewItem.ListViewSubItem(ite, doctor.FirstName);
                // If the image cannot be set, the error is logged and shown as a warning, and the
                // row is still added without it.
                try
                {
                    SetImage(ItemType.Doctor, ite);
                }
                catch (ArgumentException err)
                {
                    Logger.Warn(err.Message, err);
                    Phoenix.Helpers.Winforms.MessageBoxes.Warning(err.Message);
                }

                ite.SubItems.Add(sub);
                // The Tag keeps the Doctor so that OnSelection can hand it back through
                // SelectedItem.
                ite.Tag = doctor;

                // Rows are grouped by specialisation title, so every doctor passed to Fill needs a
                // non-null Specialisation.
                ite.Group = GetGroup(doctor.Specialisation.Title);

                lvis.Add(ite);
            }

            AddListViewItems(lvis);
            AutoResizeListView();
            // Stops the progress bar that OnSearch started before raising Searching.
            DeactivateProgressBar();
            lv_Result.ResumeLayout();
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Called when [search].
        /// </summary>
        protected override void OnSearch()
        {
            try
            {
                // Criterion is stored before the progress bar starts, so a failure in GetCriterion
                // goes to the error handler with no bar running.
                Criterion = GetCriterion();

                ActivateProgressBar();
                Searching.Raise(this, new EventArgs<Doctor>(Criterion as Doctor));
            }
            catch (Exception ex)
            {
                LogAndDisplayOnSearchError(ex);
            }
        }

        /// <summary>
        /// Called when [selection].
        /// </summary>
        protected override void OnSelection()
        {
            try
            {
                if (ItemSelected != null)
                {
                    // The cast assumes SelectedItem is the Doctor that Fill put in the row's Tag.
                    ItemSelected.Raise(this, new EventArgs<Doctor>((Doctor)SelectedItem));
                }
            }
            catch (Exception ex)
            {
                LogAndDisplayOnSelectError(ex);
            }
        }

        protected override bool ValidateData()
        {
            // No checks are made, so every search request goes ahead.
            return true;
        }
        #endregion

        /// <summary>
        /// Handles the Load event of the DoctorSearchBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void DoctorSearchBox_Load(object sender, System.EventArgs e)
        {
            // A missing criterion, or one that is not a combo box, gives null here and leads to
            // the exception below.
            ComboBoxCriterion comboBox = Criterions[SPECIALITY] as ComboBoxCriterion;

            if (comboBox == null)
                throw new ArgumentException(string.Format("Impossible to find the criterion '{0}'", SPECIALITY));

            // Binding DoctorTypes is what makes the combo's Value a DoctorType, which GetCriterion
            // casts with as.
            comboBox.DataSource = searcher.DoctorTypes;
        }

        /// <summary>
        /// Builds an example Doctor from the activated criteria only. With the defaults, only
        /// speciality is active, so the result has just Specialisation set and its name fields left
        /// unset.
        /// </summary>
        private Doctor GetCriterion()
        {
            Doctor doc = new Doctor();

            //FirstName
            CriterionControl ctrl = Criterions[FIRSTNAME];
            if (ctrl != null && ctrl.IsActivated)
                doc.FirstName = ctrl.Value as string;

            //LastName
            ctrl = Criterions[LASTNAME];
            if (ctrl != null && ctrl.IsActivated)
                doc.LastName = ctrl.Value as string;

            //Speciality
            ctrl = Criterions[SPECIALITY];
            if (ctrl != null && ctrl.IsActivated)
                doc.Specialisation = ctrl.Value as DoctorType;

            return doc;
        }

        private void InitializeComponent()
        {
            SuspendLayout();

            // 
            // DoctorSearchBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(496, 593);
            Name = "DoctorSearchBox";
            Load += new System.EventHandler(this.DoctorSearchBox_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
