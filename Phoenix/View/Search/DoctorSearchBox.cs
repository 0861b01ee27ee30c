/*
 * Builds a doctor search panel on top of SearchBox and wires it to a DoctorSearcher presenter that
 * is created with this box. The constructor adds three criteria, a speciality combo box and last
 * and first name text boxes, and the Load handler then fills the combo box from the searcher's
 * doctor types. When a search runs, OnSearch turns the active criteria into a sample Doctor and
 * raises SearchRaised with it. Fill puts the results into the list view, grouped by specialisation
 * title, and OnSelection raises ItemSelected with the chosen doctor. StartGuiWait and EndGuiWait
 * change the cursor and can be called from any thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Helpers;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Search;
using Phoenix.View.Interfaces;
using Phoenix.View.Search.Criterion;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.Helpers.Misc;

namespace Phoenix.View.Search {
    /// <summary>Represents the search box for doctors.</summary>
    public class DoctorSearchBox : SearchBox, ISearchBox<Doctor> {

        /// <summary>
        /// These constants are the keys used to look up criteria in Criterions, and SPECIALITY is
        /// also the text key for that criterion's label.
        /// </summary>
        private const string FIRSTNAME = "FirstName";
        private const string LASTNAME = "LastName";
        private const string SPECIALITY = "Speciality";
        private DoctorSearcher searcher;

        /// <summary>Initializes a new instance of the <see cref="DoctorSearchBox"/> class.</summary>
        /// <param name="splitterDistance">The splitter distance.</param>
        /// <param name="defaultView">The default view of the component.</param>
        public DoctorSearchBox(int splitterDistance, SearchBoxView defaultView) {
            this.Logger = log4net.LogManager.GetLogger(typeof(DoctorSearchBox));
            this.Load += new EventHandler(DoctorSearchBox_Load);

            // setup the control.
            this.AddListViewColumn("c_Name", "Name");
            this.AddListViewColumn("c_Surname", "Surname");
            // The counter starts at -1, so pre-incrementing gives tab indexes 0, 1 and 2 in the
            // order the criteria are added.
            int i = -1;

            // The searcher must exist before Load fires, because the Load handler reads its
            // DoctorTypes.
            this.searcher = new DoctorSearcher(this);
            ComboBoxCriterion c = new ComboBoxCriterion();
            c.Text = Translator.Translate(SPECIALITY);
            c.CriterionName = SPECIALITY;
            // Only speciality is active at first, so a fresh search filters by speciality alone
            // until the name criteria are switched on.
            c.IsActivated = true;
            c.TabIndex = ++i;
            c.Dock = DockStyle.Fill;
            this.Criterions.Add(c);

            TextCriterion c0 = new TextCriterion();
            c0.Text = Translator.Translate("Last name:");
            c0.CriterionName = LASTNAME;
            c0.IsActivated = false;
            c0.TabIndex = ++i;
            c0.Dock = DockStyle.Fill;
            this.Criterions.Add(c0);

            TextCriterion c1 = new TextCriterion();
            c1.Text = Translator.Translate("First name:");
            c1.CriterionName = FIRSTNAME;
            c1.IsActivated = false;
            c1.TabIndex = ++i;
            c1.Dock = DockStyle.Fill;
            this.Criterions.Add(c1);

            // Apply the defaults view and panel height.
            this.DefaultView = defaultView;
            this.DefaultView = defaultView;
            this.SplitterDistance = splitterDistance;
        }

        /// <summary>Occurs when the user double clicks or type enter on an SearchBox.</summary>
        public event EventHandler<EventArgs<Doctor>> ItemSelected;
        /// <summary>Occurs when a search result has been raised.</summary>
        public event EventHandler<EventArgs<Doctor>> SearchRaised;

        /// <summary>Ends the GUI wait.</summary>
        public void EndGuiWait() {
            // When called off the UI thread, this re-invokes itself on the UI thread, where it
            // takes the else branch and resets the cursor.
            if (this.InvokeRequired) this.Invoke((MethodInvoker)delegate { EndGuiWait(); }); else this.Cursor = Cursors.Default;
        }
        /// <summary>Fills the SearchBox with the specified data.</summary>
        /// <param name="items">The item.</param>
        public void Fill(IList<Doctor> items) {
            // Rows are collected here and added in one batch by AddListViewItems after the loop.
            List<ListViewItem> result = new List<ListViewItem>();

            this.lv_Result.SuspendLayout();
            this.ClearItemsFromListView();
            foreach (Doctor item in items) {
                ListViewItem lsvi = new ListViewItem();

                // The first column shows the last name, and the first name is added as a sub-item.
                lsvi.Text = item.LastName;
                ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem(lsvi, item.FirstName);
                // If setting the image fails, the error is logged and a warning is shown, but the
                // row is still added.
                try {
                    SetImage(ItemType.Doctor, lsvi);
                } catch (ArgumentException ex) {
                    Logger.Warn(ex.Message, ex);
                    MessageBoxes.Warning(ex.Message);
                }
                lsvi.SubItems.Add(subItem);
                // Tag keeps the Doctor object attached to its row.
                lsvi.Tag = item;
                // Each doctor needs a Specialisation here, since its Title gives the list group.
                lsvi.Group = GetGroup(item.Specialisation.Title);

                result.Add(lsvi);
            }
            this.AddListViewItems(result);
            AutoResizeListView();
            // This turns off the progress bar that OnSearch turned on before raising SearchRaised.
            this.ActivateProgressBar(false);
            this.lv_Result.ResumeLayout();
        }

        /// <summary>Starts the GUI wait.</summary>
        public void StartGuiWait() {
            if (this.InvokeRequired) this.Invoke((MethodInvoker)delegate { StartGuiWait(); }); else this.Cursor = Cursors.WaitCursor;
        }

        /// <summary>Configures the search object with the current criterion data.</summary>
        protected override void OnSearch() {
            try {
                // Any error, from building the criterion or from SearchRaised handlers, is logged
                // and shown to the user instead of being rethrown.
                Doctor d = GetCriterion();
                this.ActivateProgressBar(true);
                this.SearchRaised.Raise(this, new EventArgs<Doctor>(d));
            } catch (Exception e) {
                string message = string.Format("An error occured during search: {0}", e.Message);
                Logger.Error(message, e);
                MessageBoxes.Error(Translator.Translate("Can't execute the search: {0}", e.Message));
            }
        }

        /// <summary>Executes when the user select an item on the current search box.</summary>
        /// <remarks>If the actitiy is launch byt he user input, then the SelectedItem will be null, otherwise it
        /// is equal to the last item selected.</remarks>
        protected override void OnSelection() {
            try {
                // SelectedItem is cast to Doctor, and the event is raised only when it has
                // subscribers.
                if (this.ItemSelected != null) this.ItemSelected.Raise(this, new EventArgs<Doctor>((Doctor)this.SelectedItem));
            } catch (Exception e) {
                string message = "An error occured during the selection of a patient: {0}";
                Logger.Error(string.Format(message, e.Message), e);
                MessageBoxes.Error(Translator.Translate(message, e.Message));
            }
        }

        /// <summary>Validates the criterions.</summary>
        /// <returns>True if they are valid, false othwerise.</returns>
        protected override bool ValidateData() {
            return true;
        }

        private void DoctorSearchBox_Load(object sender, EventArgs e) {
            // The as-cast gives null when the criterion is missing or is not a combo box, and both
            // cases throw below.
            ComboBoxCriterion c = this.Criterions[SPECIALITY] as ComboBoxCriterion;

            if (c == null) throw new ArgumentException(string.Format("Impossible to find the criterion '{0}'", SPECIALITY));
            c.DataSource = searcher.DoctorTypes;
        }

        private void DoctorSearchBox_Load_1(object sender, EventArgs e) {

        }

        private Doctor GetCriterion() {
            // Fields stay at Doctor's defaults unless their criterion is active; with only
            // speciality active, just Specialisation is set.
            Doctor d = new Doctor() as Doctor;
            CriterionControl ctrl;

            ctrl = this.Criterions[FIRSTNAME];
            if (ctrl != null && ctrl.IsActivated) {
                // The as-cast leaves FirstName null if the criterion's value is not a string.
                d.FirstName = ctrl.Value as string;
            }

            ctrl = this.Criterions[LASTNAME];
            if (ctrl != null && ctrl.IsActivated) {
                d.LastName = ctrl.Value as string;
            }

            ctrl = this.Criterions[SPECIALITY];
            if (ctrl != null && ctrl.IsActivated) {
                d.Specialisation = ctrl.Value as DoctorType;
            }
            return d;
        }

        /// <summary>
        /// Sets the form's size and name, hooks the second Load handler, and then translates the
        /// form.
        /// </summary>
        private void InitializeComponent() {

            this.SuspendLayout();
            // 
            // DoctorSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 593);
            this.Name = "DoctorSearchBox";
            this.Load += new System.EventHandler(this.DoctorSearchBox_Load_1);
            this.ResumeLayout(false);
            this.PerformLayout();
            TranslateForm();

        }
    }
}
