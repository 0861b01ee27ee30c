/*
 * Provides a generic search dialog: a criteria panel on top, a result list below, and a status bar
 * with a result count and a progress bar. Subclasses register criterion controls through
 * Criterions, add columns, and override OnSearch and OnSelection. A Search click runs PreChecking,
 * requires at least one activated criterion, validates them, then calls OnSearch. Subclasses fill
 * results with ClearPatientsFromListView, AddListViewItem and AutoResizeListView, which share a
 * running item counter. A double click or Select stores the chosen row's Tag as SelectedItem,
 * calls OnSelection, and closes the dialog with OK.
 */
namespace Phoenix.Presenter
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using Phoenix.Bll.Domain;
    using Phoenix.Log.Writer;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Presenter.Search.Criterion;
    using Phoenix.Translation;

    public class SearchBox : TranslatedForm
    {
        /// <summary>
        /// Format for the status-bar count; with three added items it reads "3 item(s)".
        /// </summary>
        private const string ResultCount = "{0} item(s)";

        /// <summary>
        /// Null when LogManager is not configured.
        /// </summary>
        private ILogger logger;

        #region View

        /// <summary>
        /// Each name is parsed by name into a WinForms View, so every member must match a View
        /// member. Its numeric value is also used as the display combo's index.
        /// </summary>
        public enum SearchBoxView
        {
            Details,

            Tile
        }

        /// <summary>
        /// Wraps a ListView View for the display combo, whose text comes from the translated
        /// ToString.
        /// </summary>
        protected class DisplayType
        {
            #region Constructors (1) 

        #region Parameterized constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="DisplayType"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public DisplayType(View view)
        {
            View = view;
        }

        #endregion Parameterized constructors 

        #endregion Constructors 

        public View View { get; private set; }

        public override string ToString()
        {
            return Translator.Translate(View.ToString());
        }
        }

        #endregion View

        #region ImageList keys

        /// <summary>
        /// The names serve as image keys; InitializeComponent gives the image list keys "Doctor",
        /// "Woman" and "Man" to match.
        /// </summary>
        protected enum ItemType 
        { 
            /// <summary>
            /// The woman
            /// </summary>
            Woman, 

            /// <summary>
            /// The man
            /// </summary>
            Man,

            /// <summary>
            /// The doctor
            /// </summary>
            Doctor
        }

        #endregion ImageList keys

        #region Designer fields

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StatusStrip ss_statusStrip;
        private ImageList il_Result;
        private SplitContainer sc_Split;
        private GroupBox gb_Criterion;
        private TableLayoutPanel tlp_Search;
        private Button btn_Select;
        /// <summary>
        /// Result list; each item's Tag holds the domain object that SelectItem returns as
        /// SelectedItem.
        /// </summary>
        private ListView lv_Result;
        private ToolStripStatusLabel tssl_ResultCount;
        private ToolStripProgressBar tspb_Progress;
        private TableLayoutPanel tlp_Criterion;

        #endregion Designer fields

        #region Constructors (2) 

        #region Parameterized constructors (1) 

        /// <summary>
        /// Chains to the default constructor first, so the controls exist before the DefaultView
        /// setter touches them.
        /// </summary>
        public SearchBox(SearchBoxView defaultView) : this()
        {
            DefaultView = defaultView;
        }
        #endregion Parameterized constructors 

        #region Default constructors (1) 

    #region Default constructor (1) 

    /// <summary>
    /// Initializes a new instance of the <see cref="SearchBox"/> class.
    /// </summary>
    public SearchBox()
    {
        // Must run first, since every later line uses designer controls.
        InitializeComponent();

        // Get the logger
        if (LogManager.IsConfigured)
        {
            logger = LogManager.GetLogger(typeof(SearchBox));
        }

        // Fill the combo to select how the listview display result
        foreach (string value in Enum.GetNames(typeof(SearchBoxView)))
        {
            // Enum.GetNames returns names in value order, so Details goes in at index 0 and Tile
            // at index 1, matching the SearchBoxView values.
            View view = (View)Enum.Parse(typeof(View), value);

            cb_Display.Items.Add(new DisplayType(view));
        }

        // At this point defaultView still holds its field default, Tile, so index 1 is selected;
        // the change handler then applies that view.
        cb_Display.SelectedIndex = (int)defaultView;

        lv_Result.View = View.Details;
        // The designer text is passed to the translator with 0 as its argument.
        tssl_ResultCount.Text = Translator.Translate(tssl_ResultCount.Text, 0);

        // Overrides the Details view set two lines above with the current default view.
        lv_Result.View = (View)Enum.Parse(typeof(View), DefaultView.ToString());
        }
    #endregion Default constructor 

        #endregion Default constructors 

        #endregion Constructors 

        #region Properties (3) 

        /// <summary>
        /// Read by the parameterless constructor before any caller can set it.
        /// </summary>
        private SearchBoxView defaultView = SearchBoxView.Tile;

        /// <summary>
        /// Sets or gets the default view of the list box with result.
        /// </summary>
        public SearchBoxView DefaultView
        {
            get
            {
                return defaultView;
            }

            // Updates both the list's view and the combo's selection; the selection change raises
            // the combo handler, which sets the same view again.
            set
            {
                defaultView = value;
                lv_Result.View = (View)Enum.Parse(typeof(View), defaultView.ToString());
                cb_Display.SelectedIndex = (int)DefaultView;
            }
        }

        /// <summary>
        /// Gets the criteration
        /// </summary>
        protected CriterionControlCollection Criterions
        {
            // Subclasses add their criteria here; the collection is also what btn_Search_Click
            // counts and validates.
            get
            {
                return ccc_Criterions;
            }
        }

        /// <summary>
        /// Sets or get the splitter distance.
        /// </summary>
        public int SplitterDistance
        {
            get
            {
                return sc_Split.SplitterDistance;
            }

            set
            {
                // Both panels keep at least 100 pixels, as set in InitializeComponent.
                sc_Split.SplitterDistance = value;
            }
        }

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        protected object SelectedItem
        {
            // Written only by SelectItem, from the Tag of the first selected row.
            get;
            private set;
        }

        #endregion Properties 

        #region Methods (12) 

        /// <summary>
        /// Warns if the last research returned none result
        /// </summary>
        public void WarnOnZeroResult()
        {
            // Not called by this form; the code that gets the results decides when to call it.
            MessageBoxes.Exclamation(Translator.Translate("The search returned zero result!"));
        }


        #region Protected methods (9) 

        /// <summary>
        /// Activate the progress bar.
        /// </summary>
        /// <param name="activate">if set to <c>true</c> the progre bar is activated.</param>
        /// <remarks>
        /// Execute this method with your request in a specific thread so the
        /// progress bar can be updated.
        /// If not you will not see the progress bar just for your request if it
        /// lasts less than a second.
        /// </remarks>
        protected void ActivateProgressBar(bool activate)
        {
            // Marquee animates without a known end, while Blocks shows a static bar.
            tspb_Progress.Style = activate ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Adds the listview column.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="title">The title.</param>
        protected void AddListViewColumn(string name, string title)
        {
            // The name is the column's key and the title is the header text.
            ColumnHeader columnHeader = new ColumnHeader();
            columnHeader.Name = name;
            columnHeader.Text = title;

            lv_Result.Columns.Add(columnHeader);
        }

        /// <summary>
        /// Counts items added since the last ClearPatientsFromListView and feeds the status label.
        /// </summary>
        int searchCount;
        /// <summary>
        /// Adds a new item to the listview.
        /// </summary>
        /// <param name="item">The item.</param>
        protected void AddListViewItem(ListViewItem item)
        {
            lv_Result.Items.Add(item);

            // Prefix increment, so the first item shows "1 item(s)".
            tssl_ResultCount.Text = string.Format(ResultCount, ++searchCount);
        }

        /// <summary>
        /// Resizes the column with most the information.
        /// </summary>
        protected void AutoResizeListView()
        {
            try
            {
                lv_Result.SuspendLayout();

                foreach (ColumnHeader column in lv_Result.Columns)
                {
                    // Each column is sized to its widest content, not to its header.
                    column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (InvalidOperationException ex)
            {
                string message = "Impossible to resize the column of the listview";
                logger.Error(message, ex);
                MessageBoxes.Error(Translator.Translate(message));
            }
            finally
            {
                // Runs even when a resize fails, so layout is always resumed.
                lv_Result.ResumeLayout();
            }
        }

        /// <summary>
        /// Clears the patients from list view.
        /// </summary>
        protected void ClearPatientsFromListView()
        {
            // The counter and label are reset together so the next AddListViewItem starts again at
            // 1.
            searchCount = 0;
            tssl_ResultCount.Text = string.Format(ResultCount, searchCount);

            lv_Result.Items.Clear();
        }

        /// <summary>
        /// Event that is called when the button 'Search' is clicked.
        /// </summary>
        protected virtual void OnSearch()
        {
            // The base version throws; a subclass must override it for searches to work.
            string message = "Please implement the method 'OnSearch' in the child class!";

            logger.Warning(message);
            throw new NotImplementedException(message);   
        }

        /// <summary>
        /// Event that is called when the button 'Select' is clicked.
        /// </summary>
        protected virtual void OnSelection()
        {
            string message = "Please implement the method 'OnSelection' in the child class!";

            logger.Warning(message);
            throw new NotImplementedException(message);
        }

        /// <summary>
        /// These are the checks to execute before the search.
        /// </summary>
        /// <returns>True if everything is ok</returns>
        protected virtual bool PreChecking()
        {
            // Default check that lets every search go on; subclasses override it to adjust
            // criteria first.
            return true;
        }

        /// <summary>
        /// Sets the image associated to the type of the item.
        /// </summary>
        /// <param name="itemType">Type of the item.</param>
        /// <param name="listViewItem">The list view item.</param>
        /// <exception cref="ArgumentException"></exception>
        protected void SetImage(ItemType itemType, ListViewItem listViewItem)
        {
            // All three declared members take their own name as image key; the default branch is
            // reached only by values cast from outside the enum.
            switch (itemType)
            {
                case ItemType.Woman:
                case ItemType.Man:
                case ItemType.Doctor:
                    listViewItem.ImageKey = itemType.ToString();
                    break;

                default:
                    string message = string.Format("The type '{0}' is unknown: impossible to set the image for this item!");

                    logger.Warning(message);
                    throw new ArgumentException(message);
            }
        }
        #endregion Protected methods 


        #region Private methods (3) 

        /// <summary>
        /// Selects the item.
        /// </summary>
        private void SelectItem()
        {
            // Does nothing when no row is selected, so the dialog stays open.
            if (lv_Result.SelectedItems.Count > 0)
            {
                // SelectedItem is set before OnSelection so overrides can read the chosen object.
                SelectedItem = lv_Result.SelectedItems[0].Tag;

                OnSelection();

                // OK is set only after OnSelection returns, so the caller sees the selection after
                // the dialog closes.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_Cancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel before closing so the caller can tell a dismissal from a selection.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btn_Search control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // PreChecking runs first because it may change criterion bounds that CheckCriterions
            // then validates.
            if (!PreChecking())
            {
                return;
            }

            // An activated criterion is required; otherwise the user is told and OnSearch is not
            // called.
            if (ccc_Criterions.ActivatedCriterionCount == 0)
            {
                string message = Translator.Translate("Please activate at least one criterion to process the search!");
                Phoenix.Presenter.Helpers.MessageBoxes.Information(message);
                return;
            }

            if (!ccc_Criterions.CheckCriterions())
            {
                string message = "One or some value you entered as criterion for the search is/are invalid. "
                               + Translator.Translate("Hover the mouse on the exclamation mark to see the error.");
                Phoenix.Presenter.Helpers.MessageBoxes.Information(message);
                return;
            }

            // Reached only when all three checks have passed.
            OnSearch();
        }

        /// <summary>
        /// Handles the Click event of the btn_Select control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            SelectItem();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cb_Display control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cb_Display_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early, logging a warning, if the event came from something other than a
            // combo box.
            ComboBox comboBox = sender as ComboBox;

            if (comboBox == null)
            {
                string message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
                logger.Warning(message);
                return;
            }

            // Only DisplayType items carry a View, so any other selected item is ignored.
            DisplayType selectedValue = comboBox.SelectedItem as DisplayType;
            if (selectedValue == null)
            {
                string message = string.Format("Sender type is '{0}' but 'ComboBox' was expected!", sender.GetType().Name);
                logger.Warning(message);
                return;
            }

            // The user's choice overrides DefaultView without changing the stored default.
            lv_Result.View = selectedValue.View;
        }

        /// <summary>
        /// Handles the DoubleClick event of the lv_Result control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void lv_Result_DoubleClick(object sender, EventArgs e)
        {
            // A double click goes through the same selection path as the Select button.
            SelectItem();
        }

        #endregion Private methods 

        #endregion Methods 

        #region Clean code (2) 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, which owns the image list and tooltip, before the base
            // form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchBox));
            this.ss_statusStrip = new System.Windows.Forms.StatusStrip();
            this.tssl_ResultCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspb_Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.il_Result = new System.Windows.Forms.ImageList(this.components);
            this.sc_Split = new System.Windows.Forms.SplitContainer();
            this.gb_Criterion = new System.Windows.Forms.GroupBox();
            this.tlp_Criterion = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Search = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.cb_Display = new System.Windows.Forms.ComboBox();
            this.ccc_Criterions = new Phoenix.Presenter.Search.Criterion.CriterionControlCollection();
            this.tlp_Search = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Select = new System.Windows.Forms.Button();
            this.lv_Result = new System.Windows.Forms.ListView();
            this.tt_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ss_statusStrip.SuspendLayout();
            this.sc_Split.Panel1.SuspendLayout();
            this.sc_Split.Panel2.SuspendLayout();
            this.sc_Split.SuspendLayout();
            this.gb_Criterion.SuspendLayout();
            this.tlp_Criterion.SuspendLayout();
            this.tlp_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // ss_statusStrip
            // 
            this.ss_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_ResultCount,
            this.tspb_Progress});
            this.ss_statusStrip.Location = new System.Drawing.Point(0, 571);
            this.ss_statusStrip.Name = "ss_statusStrip";
            this.ss_statusStrip.Size = new System.Drawing.Size(496, 22);
            this.ss_statusStrip.TabIndex = 0;
            this.ss_statusStrip.Text = "statusStrip1";
            // 
            // tssl_ResultCount
            // 
            this.tssl_ResultCount.Name = "tssl_ResultCount";
            this.tssl_ResultCount.Size = new System.Drawing.Size(56, 17);
            this.tssl_ResultCount.Text = "{0} items.";
            // 
            // tspb_Progress
            // 
            this.tspb_Progress.Name = "tspb_Progress";
            this.tspb_Progress.Size = new System.Drawing.Size(100, 16);
            // 
            // il_Result
            // 
            this.il_Result.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Result.ImageStream")));
            this.il_Result.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Result.Images.SetKeyName(0, "Doctor");
            this.il_Result.Images.SetKeyName(1, "Woman");
            this.il_Result.Images.SetKeyName(2, "Man");
            // 
            // sc_Split
            // 
            this.sc_Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_Split.Location = new System.Drawing.Point(0, 0);
            this.sc_Split.Name = "sc_Split";
            this.sc_Split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sc_Split.Panel1
            // 
            this.sc_Split.Panel1.Controls.Add(this.gb_Criterion);
            this.sc_Split.Panel1MinSize = 100;
            // 
            // sc_Split.Panel2
            // 
            this.sc_Split.Panel2.Controls.Add(this.tlp_Search);
            this.sc_Split.Panel2MinSize = 100;
            this.sc_Split.Size = new System.Drawing.Size(496, 571);
            this.sc_Split.SplitterDistance = 190;
            this.sc_Split.TabIndex = 1;
            // 
            // gb_Criterion
            // 
            this.gb_Criterion.Controls.Add(this.tlp_Criterion);
            this.gb_Criterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Criterion.Location = new System.Drawing.Point(0, 0);
            this.gb_Criterion.Name = "gb_Criterion";
            this.gb_Criterion.Size = new System.Drawing.Size(496, 190);
            this.gb_Criterion.TabIndex = 0;
            this.gb_Criterion.TabStop = false;
            this.gb_Criterion.Text = "Search options";
            // 
            // tlp_Criterion
            // 
            this.tlp_Criterion.ColumnCount = 3;
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_Criterion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_Criterion.Controls.Add(this.btn_Search, 1, 1);
            this.tlp_Criterion.Controls.Add(this.btn_Cancel, 2, 1);
            this.tlp_Criterion.Controls.Add(this.cb_Display, 0, 1);
            this.tlp_Criterion.Controls.Add(this.ccc_Criterions, 0, 0);
            this.tlp_Criterion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Criterion.Location = new System.Drawing.Point(3, 16);
            this.tlp_Criterion.Name = "tlp_Criterion";
            this.tlp_Criterion.RowCount = 2;
            this.tlp_Criterion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Criterion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Criterion.Size = new System.Drawing.Size(490, 171);
            this.tlp_Criterion.TabIndex = 0;
            // 
            // btn_Search
            // 
            this.btn_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Search.Location = new System.Drawing.Point(166, 145);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(157, 23);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "&Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(329, 145);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(158, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // cb_Display
            // 
            this.cb_Display.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Display.FormattingEnabled = true;
            this.cb_Display.Location = new System.Drawing.Point(3, 145);
            this.cb_Display.Name = "cb_Display";
            this.cb_Display.Size = new System.Drawing.Size(157, 21);
            this.cb_Display.TabIndex = 1;
            this.cb_Display.SelectedIndexChanged += new System.EventHandler(this.cb_Display_SelectedIndexChanged);
            // 
            // ccc_Criterions
            // 
            this.ccc_Criterions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlp_Criterion.SetColumnSpan(this.ccc_Criterions, 3);
            this.ccc_Criterions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccc_Criterions.Location = new System.Drawing.Point(3, 3);
            this.ccc_Criterions.Name = "ccc_Criterions";
            this.ccc_Criterions.Size = new System.Drawing.Size(484, 136);
            this.ccc_Criterions.TabIndex = 0;
            // 
            // tlp_Search
            // 
            this.tlp_Search.ColumnCount = 1;
            this.tlp_Search.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Search.Controls.Add(this.btn_Select, 0, 1);
            this.tlp_Search.Controls.Add(this.lv_Result, 1, 0);
            this.tlp_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Search.Location = new System.Drawing.Point(0, 0);
            this.tlp_Search.Name = "tlp_Search";
            this.tlp_Search.RowCount = 3;
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Search.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Search.Size = new System.Drawing.Size(496, 377);
            this.tlp_Search.TabIndex = 0;
            // 
            // btn_Select
            // 
            this.btn_Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Select.Location = new System.Drawing.Point(3, 331);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(490, 23);
            this.btn_Select.TabIndex = 1;
            this.btn_Select.Text = "S&elect";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // lv_Result
            // 
            this.lv_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Result.FullRowSelect = true;
            this.lv_Result.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Result.LargeImageList = this.il_Result;
            this.lv_Result.Location = new System.Drawing.Point(3, 3);
            this.lv_Result.MultiSelect = false;
            this.lv_Result.Name = "lv_Result";
            this.lv_Result.ShowItemToolTips = true;
            this.lv_Result.Size = new System.Drawing.Size(490, 322);
            this.lv_Result.SmallImageList = this.il_Result;
            this.lv_Result.TabIndex = 0;
            this.tt_toolTip.SetToolTip(this.lv_Result, "aaa");
            this.lv_Result.UseCompatibleStateImageBehavior = false;
            this.lv_Result.View = System.Windows.Forms.View.Details;
            this.lv_Result.DoubleClick += new System.EventHandler(this.lv_Result_DoubleClick);
            // 
            // SearchBox
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(496, 593);
            this.Controls.Add(this.sc_Split);
            this.Controls.Add(this.ss_statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SearchBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SearchBox";
            this.ss_statusStrip.ResumeLayout(false);
            this.ss_statusStrip.PerformLayout();
            this.sc_Split.Panel1.ResumeLayout(false);
            this.sc_Split.Panel2.ResumeLayout(false);
            this.sc_Split.ResumeLayout(false);
            this.gb_Criterion.ResumeLayout(false);
            this.tlp_Criterion.ResumeLayout(false);
            this.tlp_Search.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Clean code 

        #region Designer fields

        /// <summary>
        /// Tool tip used by the list view.
        /// </summary>
        private ToolTip tt_toolTip;
        /// <summary>
        /// The search button.
        /// </summary>
        private Button btn_Search;

        /// <summary>
        /// The cancel button.
        /// </summary>
        private Button btn_Cancel;

        /// <summary>
        /// The combobox that allows the user to change the view of the list view.
        /// </summary>
        private ComboBox cb_Display;

        /// <summary>
        /// Holds the criterion controls, looked up by CriterionName through the Criterions
        /// property.
        /// </summary>
        private CriterionControlCollection ccc_Criterions;
        #endregion Designer fields

    }
}
