/*
 * Base search dialog. The user fills criteria and presses Search, which runs ValidateData, then
 * ValidateCriterions, then the virtual OnSearch that a subclass supplies. The subclass fills the
 * result list through the protected helpers, and each helper re-invokes itself on the UI thread
 * when called from another thread. Selecting a row, by button or double-click, stores its Tag in
 * SelectedItem, calls OnSelection, sets DialogResult to OK and closes. The list view mode comes
 * from AppearanceConfiguration and the display combo, whose item indexes follow the SearchBoxView
 * declaration order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Gui.Configuration;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.View.Search.Criterion;

namespace Phoenix.View.Search
{
    using View = System.Windows.Forms.View;

    public partial class SearchBox : TranslateableForm
    {
        #region Consts

        /// <summary>
        /// Format for the status label, filled by AddListViewItem, AddListViewItems and
        /// ClearItemsFromListView.
        /// </summary>
        private const string ResultCount = "{0} item(s)";

        #endregion

        #region Inner classes

        /// <summary>
        /// Wraps a list view mode so the combo box, which displays items through ToString, shows
        /// the translated mode name.
        /// </summary>
        protected class DisplayType
        {
            public View View { get; private set; }

            public DisplayType(View view)
            {
                View = view;
            }

            public override string ToString()
            {
                return Translator.Translate(View.ToString());
            }
        }

        #endregion

        #region Inner enums

        /// <summary>
        /// Each name must also exist in System.Windows.Forms.View, because it is converted with
        /// Enum.Parse by name. The declaration order is the combo index: Details is 0 and Tile is
        /// 1.
        /// </summary>
        public enum SearchBoxView
        {
            Details,
            Tile
        }

        /// <summary>
        /// SetImage looks images up by these names, so the numeric values need not match the image
        /// list positions.
        /// </summary>
        protected enum ItemType
        {
            Woman = 0,
            Man = 1,
            Doctor = 2
        }

        #endregion

        #region Variables

        /// <summary>
        /// Running count shown after each AddListViewItem call and reset by ClearItemsFromListView;
        /// AddListViewItems shows items.Count and leaves this field unchanged.
        /// </summary>
        private int searchCount = 0;

        private SearchBoxView defaultView = SearchBoxView.Tile;

        #endregion

        #region Constructor

        /// <summary>
        /// Runs the full parameterless setup first, so the DefaultView assignment then overrides
        /// the configured view in both the list and the combo.
        /// </summary>
        public SearchBox(SearchBoxView defaultView)
            : this()
        {
            Logger = log4net.LogManager.GetLogger(typeof (PatientSearchBox));

            DefaultView = defaultView;
        }

        public SearchBox()
        {
            // Controls must exist before translation and before the combo and list are touched
            // below.
            InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger(typeof(SearchBox));

            // Adds one entry per SearchBoxView name in declaration order, which keeps the combo
            // index equal to the enum value.
            foreach (var displayRepresentation in Enum.GetNames(typeof(SearchBoxView)))
            {
                var view = (View)Enum.Parse(typeof(View), displayRepresentation);
                cb_Display.Items.Add(new DisplayType(view));
            }

            var appearanceConfiguration = new AppearanceConfiguration();
            defaultView = appearanceConfiguration.SearchBoxView;
            // Setting the index raises SelectedIndexChanged, which already applies the view; for
            // example, a configured Tile gives index 1 and View.Tile.
            cb_Display.SelectedIndex = (int)defaultView;

            lv_Result.View = View.Details;
            tssl_ResultCount.Text = Translator.Translate(tssl_ResultCount.Text, 0);

            // Reapplies the configured view after the Details assignment above, so the list ends
            // up matching the combo selection.
            lv_Result.View = (View)Enum.Parse(typeof(View), appearanceConfiguration.SearchBoxView.ToString());
        }

        #endregion

        #region Properties

        public SearchBoxView DefaultView
        {
            get { return defaultView; }
            // Keeps the list view and the combo in step. Assigning SelectedIndex also fires the
            // combo handler, which sets the same view again.
            set
            {
                defaultView = value;
                lv_Result.View = (View)Enum.Parse(typeof (View), defaultView.ToString());
                cb_Display.SelectedIndex = (int)DefaultView;
            }
        }

        /// <summary>
        /// Tag of the row chosen in SelectItem; null until a selection is made.
        /// </summary>
        public object SelectedItem { get; private set; }

        /// <summary>
        /// Passes straight through to the split container, whose designer settings give each panel
        /// a minimum of 100 pixels.
        /// </summary>
        public int SplitterDistance
        {
            get { return sc_Split.SplitterDistance; }
            set { sc_Split.SplitterDistance = value; }
        }

        protected Criterion.CriterionControlCollection Criterions
        {
            get { return ccc_Criterions; }
        }

        #endregion

        #region Misc methods

        /// <summary>
        /// Checks in order: at least one activated criterion, then valid values. Each failure shows
        /// its own warning and returns false, so btn_Search_Click stops before OnSearch.
        /// </summary>
        public bool ValidateCriterions()
        {
            if (ccc_Criterions.ActivatedCriterionCount == 0)
            {
                PredifinedTextBoxes.WarnOnNoCriterionActivated();
                return false;
            }

            if (!ccc_Criterions.ValidateCriterions())
            {
                PredifinedTextBoxes.WarnInvalidValues();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Invoke blocks until the UI thread has run the call, so a search worker can call this
        /// directly.
        /// </summary>
        public void WarnOnZeroResult()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(WarnOnZeroResult));
                return;
            }

            MessageBoxes.Exclamation(Translator.Translate("The search returned zero result!"));
        }

        #endregion

        #region Methods

        protected void ActivateProgressBar(bool activate)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ActivateProgressBar(activate)));
                return;
            }

            // Marquee shows indeterminate activity while a search runs; Blocks ends it.
            tspb_Progress.Style = activate ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// The name is the column key and the title is the header text shown.
        /// </summary>
        protected void AddListViewColumn(string name, string title)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => AddListViewColumn(name, title)));
                return;
            }

            var columnHeader = new ColumnHeader();
            columnHeader.Name = name;
            columnHeader.Text = title;
            lv_Result.Columns.Add(columnHeader);
        }

        protected void AddListViewItem(ListViewItem item)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => AddListViewItem(item)));
                return;
            }

            lv_Result.Items.Add(item);
            // Pre-increment counts the item just added; after three calls the label reads "3
            // item(s)".
            tssl_ResultCount.Text = string.Format(ResultCount, ++searchCount);
        }

        /// <summary>
        /// Checks the list's own InvokeRequired. The closure captures result, and because Invoke is
        /// synchronous it is assigned before it is returned.
        /// </summary>
        protected ListViewGroup GetGroup(string groupName)
        {
            if (lv_Result.InvokeRequired)
            {
                ListViewGroup result = null;
                lv_Result.Invoke(new Action(() => result = GetGroup(groupName)));
                return result;
            }

            var groupExist = false;
            // Matches on Header, then creates the group with key and header both equal to
            // groupName, so the key lookup below finds it.
            foreach (ListViewGroup group in lv_Result.Groups)
            {
                if (group.Header == groupName)
                {
                    groupExist = true;
                    break;
                }
            }

            if (!groupExist)
            {
                var group = new ListViewGroup(groupName, groupName);
                group.Header = groupName;
                lv_Result.Groups.Add(group);
            }

            return lv_Result.Groups[groupName];
        }

        /// <summary>
        /// Bulk version of AddListViewItem. Layout is suspended during the loop, and the label
        /// shows this batch's size rather than a running total.
        /// </summary>
        protected void AddListViewItems(List<ListViewItem> items)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => AddListViewItems(items)));
                return;
            }

            var report = Benchmark.GetReport();
            using (var benchmark = new Benchmark(report))
            {
                lv_Result.SuspendLayout();
                foreach (var item in items)
                {
                    lv_Result.Items.Add(item);
                }
                tssl_ResultCount.Text = string.Format(ResultCount, items.Count);
                lv_Result.ResumeLayout();
            }
            // The report is read after the benchmark block is disposed, so the elapsed time covers
            // the whole fill.
            Logger.DebugFormat("Fill the result box in {0} sec", report.ElapsedSeconds);
        }

        protected void AutoResizeListView()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => AutoResizeListView()));
                return;
            }

            string message;
            try
            {
                // Column auto-sizing only applies in Details view; other views skip it.
                if (lv_Result.View == View.Details)
                {
                    lv_Result.SuspendLayout();
                    foreach (ColumnHeader header in lv_Result.Columns)
                    {
                        header.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                message = "Impossible to resize the column of the listview";
                Logger.Error(message, ex);
                MessageBoxes.Error(Translator.Translate(message));
            }
            finally
            {
                lv_Result.ResumeLayout();
            }
        }

        protected void ClearItemsFromListView()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ClearItemsFromListView()));
                return;
            }

            searchCount = 0;
            tssl_ResultCount.Text = string.Format(ResultCount, searchCount);
            // Items.Clear keeps columns and groups, so a new search reuses the existing layout.
            lv_Result.Items.Clear();
        }

        /// <summary>
        /// Base hooks only log and throw. A subclass must override OnSearch and OnSelection, or
        /// Search and Select end in NotImplementedException.
        /// </summary>
        protected virtual void OnDeletion()
        {
            var message = "Please implement the method 'OnDeletion' in the child class!";
            Logger.Warn(message);
            throw new NotImplementedException(message);
        }

        protected virtual void OnSearch()
        {
            var message = "Please implement the method 'OnSearch' in the child class!";
            Logger.Warn(message);
            throw new NotImplementedException(message);
        }

        protected virtual void OnSelection()
        {
            var message = "Please implement the method 'OnSelection' in the child class!";
            Logger.Warn(message);
            throw new NotImplementedException(message);
        }

        protected void SetImage(ItemType itemType, ListViewItem listViewItem)
        {
            switch (itemType)
            {
                case ItemType.Woman:
                case ItemType.Man:
                case ItemType.Doctor:
                    // The enum name is the image key; the image list defines the keys Woman, Man
                    // and Doctor.
                    listViewItem.ImageKey = itemType.ToString();
                    break;
                default:
                    // Reached only by an integer cast to ItemType outside the three named values.
                    var message = string.Format("The type '{0}' is unknown: impossible to set the image for this item!", itemType);
                    Logger.Warn(message);
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Subclass check run before the criteria check; returning false cancels the search without
        /// any message here.
        /// </summary>
        protected virtual bool ValidateData()
        {
            return true;
        }

        #endregion

        #region Events

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Order matters: the subclass check runs first, then the criteria check, and OnSearch
            // only runs if both pass.
            if (!ValidateData()) return;
            if (!ValidateCriterions()) return;
            OnSearch();
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        private void cb_Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            if (combo == null)
            {
                var message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
                Logger.Warn(message);
                return;
            }

            // Every combo item is a DisplayType added in the constructor; any other value is
            // logged and ignored.
            var display = combo.SelectedItem as DisplayType;
            if (display == null)
            {
                var message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
                Logger.Warn(message);
                return;
            }

            // Changing the combo switches the list mode immediately, with no new search.
            lv_Result.View = display.View;

        }

        private void lv_Result_DoubleClick(object sender, EventArgs e)
        {
            SelectItem();
        }

        #endregion

        #region Privates

        private void SearchBox_Load(object sender, EventArgs e)
        {
        }

        private void SelectItem()
        {
            // MultiSelect is off, so at most one row is selected; with none selected, nothing
            // happens and the dialog stays open.
            if (lv_Result.SelectedItems.Count <= 0) return;
            SelectedItem = lv_Result.SelectedItems[0].Tag;
            // OnSelection runs after SelectedItem is set, so an override can read it. If it
            // throws, DialogResult is not set and the dialog does not close.
            OnSelection();
            DialogResult = DialogResult.OK;
            Logger.InfoFormat("The user has selected an item [{0}]!", SelectedItem.GetType().Name);
            Close();
        }

        #endregion
    }
}
