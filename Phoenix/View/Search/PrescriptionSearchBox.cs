/*
 * Lets the user search one patient's prescriptions by a date range and pick one. The constructor
 * adds a date column and two date criteria, "From" and "To". OnSearch reads those dates and the
 * Patient into a PrescriptionSearcher.Criterion, stores it in Criterion and raises Searching. Fill
 * then shows each result by creation date, and OnSelection raises ItemSelected for the chosen row.
 * Patient must be set to a non-empty patient before a search.
 */
using System;
using System.Collections.Generic;
using Phoenix.Presenter.Search;
using Phoenix.Model.Search;
using Phoenix.Model.Bll.Domain;
using Phoenix.Helpers.Winforms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using System.Windows.Forms;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Translation;

namespace Phoenix.View.Search
{
    public class PrescriptionSearchBox: SearchBox,Presenter.Interfaces.Searcher.IPrescriptionSearcher, ISearchBox<Prescription>
    {
        #region Fields

        /// <summary>
        /// Created in the constructor with this box passed to it.
        /// </summary>
        private PrescriptionSearcher searcher;

        #endregion
        #region Properties

        /// <summary>
        /// Starts as a blank Patient, so a caller must assign a real one or the assertion in
        /// OnSearch fails.
        /// </summary>
        public Patient Patient { get; set; }
        #endregion

        public PrescriptionSearchBox()
        {
            Text = "Search prescriptions";
            Logger = log4net.LogManager.GetLogger(typeof(PrescriptionSearchBox));
            searcher = new PrescriptionSearcher(this);
            DefaultView = SearchBoxView.Tile;

            Patient = new Patient();
            AddListViewColumn("c_Date", "Date");
            // Gives the criteria their tab order: From gets 0, To gets 1.
            int i = 0;
            Presenter.Search.Criterion.DateTimeCriterion fromCriterion = new Presenter.Search.Criterion.DateTimeCriterion();
            fromCriterion.Locked = true;
            // OnSearch looks this criterion up by the name "From", so both must stay the same.
            fromCriterion.CriterionName = "From";
            fromCriterion.Text = Translator.Translate("From");
            fromCriterion.IsActivated = true;
            fromCriterion.TabIndex = i++;
            Criterions.Add(fromCriterion);
            Presenter.Search.Criterion.DateTimeCriterion toCriterion = new Presenter.Search.Criterion.DateTimeCriterion();
            toCriterion.Locked = true;
            toCriterion.CriterionName = "To";
            toCriterion.Text = Translator.Translate("To");
            toCriterion.IsActivated = true;
            toCriterion.TabIndex = i++;
            Criterions.Add(toCriterion);
            SetSplitterDistance();
        }

        public void Fill(IList<Prescription> items)
        {
            try
            {
                // Old rows are removed first, so each Fill replaces the previous results instead
                // of adding to them.
                ClearItemsFromListView();
                List<ListViewItem> newItems = new List<ListViewItem>();
                
                foreach (Prescription prescription in items)
                {
                    // A prescription without a creation date shows "N.A." in place of a date.
                    string creationDate = prescription.CreationDate.HasValue ? prescription.CreationDate.Value.ToShortDateString() : "N.A.";
                    ListViewItem item = new ListViewItem(creationDate);
                    // The Prescription is kept on its row in Tag.
                    item.Tag = prescription;
                    SetImage(ItemType.Drug, item);
                    newItems.Add(item);
                }
                AddListViewItems(newItems);
                AutoResizeListView();
                DeactivateProgressBar();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown as a warning, not rethrown.
                Logger.Warn(ex);
                MessageBoxes.Warning("An error occured while filling the result: " + ex.Message);
            }
        }

        protected override void OnSearch()
        {
            Assert.IsTrue(Patient != null && !Patient.IsEmpty, "Trying to search prescription of a patient while he's not set!");
            try
            {
                ActivateProgressBar();
                PrescriptionSearcher.Criterion prescriptionCriterion = new PrescriptionSearcher.Criterion();
                // The cast throws if the value is null or not a DateTime; the catch below reports
                // it.
                prescriptionCriterion.FromDate = (DateTime)Criterions["From"].Value;
                prescriptionCriterion.ToDate = (DateTime)Criterions["To"].Value;
                prescriptionCriterion.Patient = Patient;
                this.Criterion = prescriptionCriterion;
                // The event args carry only a blank Prescription; the search parameters are in
                // Criterion, which is set just above.
                Searching.Raise(this, new EventArgs<Prescription>(new Prescription()));
            }
            catch (Exception exception)
            {
                LogAndDisplayOnSearchError(exception);
            }
        }

        

        protected override void OnSelection()
        {
            try
            {
                // Because of the "as" cast, a selection that is not a Prescription is passed on as
                // null.
                ItemSelected.Raise(this, new EventArgs<Prescription>(SelectedItem as Prescription));
            }
            catch (Exception ex)
            {
                LogAndDisplayOnSelectError(ex);
            }
        }

        #region IPrescriptionSearcher Members

        public  event EventHandler<EventArgs<Prescription>> ItemSelected;
        public  event EventHandler<EventArgs<Prescription>> Searching;

        #endregion
    }
}
