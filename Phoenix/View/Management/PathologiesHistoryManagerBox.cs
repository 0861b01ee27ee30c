/*
 * Shows the assigned Patient's pathologic events as list rows and as chart points of their
 * duration in days, both in the order chosen by sortBy. RefreshGui is the central path: it raises
 * Refreshed, rebuilds the list, then rebinds the chart through a background worker. Add, update
 * and delete start from the toolbar or context menu, change the Patient, raise Updated and
 * refresh. The form subscribes to AppContext.DataChanged in its constructor and unsubscribes in
 * ShutDown or on an uncancelled close. Patient must be set before Load, because every refresh
 * reads Patient.Pathologies.
 */
namespace Phoenix.View.Management
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Phoenix.Presenter;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Core;
    using Phoenix.Model.Core.Management;
    using Phoenix.View;
    using Phoenix.Helpers.Misc;
    using Phoenix.Helpers.Winforms;
    using Phoenix.Contracts;
    using Phoenix.Presenter.Interfaces.Manager;
    using Phoenix.Model.Bll.Domain;
    using AppContext = Phoenix.Presenter.AppContext;

    public partial class PathologiesHistoryManagerBox : TranslateableForm, IPathologiesHistoryPresenter
    {
        #region Constants

        /// <summary>
        /// Must equal the series name set in InitializeComponent, since the chart's series are
        /// looked up by this name.
        /// </summary>
        private const string SERIE = "History";

        #endregion

        #region Fields

        private PathologiesHistoryModel model;
        /// <summary>
        /// How to sort the pathologies
        /// </summary>
        private enum SortBy
        {
            [Description("Start date")]
            StartDate,

            [Description("End date")]
            EndDate,

            [Description("Name")]
            Name,

            [Description("Type")]
            Type,

            [Description("Duration")]
            Duration
        };

        /// <summary>
        /// Current sort key, read by SortPathologies on every refresh and changed by column clicks
        /// or the filter dialog.
        /// </summary>
        private SortBy sortBy = SortBy.StartDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PathologiesHistoryManagerBox"/> class.
        /// </summary>
        public PathologiesHistoryManagerBox()
        {
            // Controls must exist before the DataChanged subscription below, because that handler
            // rebuilds the list and chart.
            InitializeComponent();

            model = new PathologiesHistoryModel(this);

            // Removed again in ShutDown and in FormClosing; removing a handler that is no longer
            // attached does nothing, so doing both is harmless.
            AppContext.DataChanged += this.AppContext_DataChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get
            {
                return "Pathologies";
            }
        }

        /// <summary>
        /// Gets the IconValue.
        /// </summary>
        /// <value>The IconValue.</value>
        public IconValue IconValue
        {
            get
            {
                return IconValue.Pathology;
            }
        }

        public Phoenix.Model.Bll.Domain.Patient Patient { get; set; }
        #endregion

        #region IPathologiesHistoryPresenter Members

        /// <summary>
        /// Occurs after this form has updated its data.
        /// </summary>
        public event EventHandler Refreshed;

        /// <summary>
        /// Occurs after this form has finished updating.
        /// </summary>
        public event EventHandler Updated;

        #endregion

        #region IManager Members

        /// <summary>
        /// Refreshes the data.
        /// </summary>
        public void RefreshData()
        {
            // Only raises Refreshed; the list and chart are rebuilt by RefreshGui.
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Refreshes the GUI after the data was refreshed.
        /// </summary>
        public void RefreshGui()
        {
            // Listeners are told before the list and chart change, and the chart finishes updating
            // only after this method returns.
            Refreshed.Raise(this);

            this.RefreshListView();

            this.RefreshChart();
        }

        /// <summary>
        /// Shuts down the IPathologiesHistoryPresenter.
        /// </summary>
        public void ShutDown()
        {
            AppContext.DataChanged -= this.AppContext_DataChanged;

            this.OnClosing(new CancelEventArgs());

            this.Close();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Refreshes the chart.
        /// </summary>
        private void RefreshChart()
        {
            try
            {
                // Old points go at once, so the chart stays empty while the worker computes the
                // new ones.
                c_Chart.Series[PathologiesHistoryManagerBox.SERIE].Points.Clear();

                // Placeholders: if DoWork throws, the completed handler still runs and binds this
                // single zero point with an empty label.
                int[] YAxes = new int[] { 0 };
                string[] XAxes = new string[] { "" };

                var bw = new System.ComponentModel.BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(
                    delegate(object sender, DoWorkEventArgs e) 
                    {
                        // The list is sorted twice, once for each array, with the same sortBy, so
                        // values and labels line up by index. TimeSpan.Days drops partial days: 1
                        // Mar 08:00 to 11 Mar 07:00 gives 9.
                        YAxes = (from current in SortPathologies() select (current.EndDate - current.StartDate).Days).ToArray();
                        XAxes = (from current in SortPathologies() select current.Pathology.Title).ToArray();
                    }
                    );

                bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                    delegate(object sender, RunWorkerCompletedEventArgs e)
                {
                    // RunWorkerCompleted is raised on the thread that started the worker, which is
                    // the form's thread here, so the chart can be changed.
                    c_Chart.Series[PathologiesHistoryManagerBox.SERIE].Points.DataBindXY(XAxes, YAxes);
                }
                    );

                bw.RunWorkerAsync();

            }catch(Exception ex)
            {
                HandleError(ex);
                throw;
            }
        }

        /// <summary>
        /// Adds the pathology.
        /// </summary>
        private void AddPathology()
        {
            PathologicEventCreator box = new PathologicEventCreator();
            DialogResult result = box.ShowDialog();

            // A cancelled dialog leaves the patient unchanged and skips the refresh.
            if (result != DialogResult.OK)
            {
                return;
            }

            Patient.Add(box.ItemToManage);
            // Updated is raised before the refresh here, unlike in tsmi_Update_Click.
            Updated.Raise(this);

            RefreshGui();
        }

        /// <summary>
        /// Refreshes the list view.
        /// </summary>
        private void RefreshListView()
        {
            // Rebuilt from scratch on each refresh, so any selection is lost.
            this.lv_Pathologies.Items.Clear();
            ListViewItem item;

            foreach (PathologicEvent current in SortPathologies())
            {
                item = new ListViewItem();
                item.ImageKey = "event";
                // The update and delete handlers read the event back from Tag.
                item.Tag = current;
                // The first column shows only the icon; the subitems fill Type, Pathology, Start
                // date, End date and Duration in column order.
                item.SubItems.Add(current.Pathology.Type.Title);
                item.SubItems.Add(current.Pathology.Title);
                item.SubItems.Add(current.StartDate.ToShortDateString());
                item.SubItems.Add(current.EndDate.ToShortDateString());
                item.SubItems.Add(String.Format("{0} day(s)", (current.EndDate - current.StartDate).Days));

                this.lv_Pathologies.Items.Add(item);
            }
        }

        /// <summary>
        /// Sorts the pathologies.
        /// </summary>
        /// <returns></returns>
        private List<PathologicEvent> SortPathologies()
        {
            // OrderBy is a stable sort, so events with equal keys keep their order in
            // Patient.Pathologies. Each call returns a new list.
            switch (sortBy)
            {
                case SortBy.StartDate: return Patient.Pathologies.OrderBy(e => e.StartDate).ToList();
                case SortBy.EndDate: return Patient.Pathologies.OrderBy(e => e.EndDate).ToList();
                case SortBy.Name: return Patient.Pathologies.OrderBy(e => e.Pathology.Title).ToList();
                case SortBy.Type: return Patient.Pathologies.OrderBy(e => e.Pathology.Type.Title).ToList();
                case SortBy.Duration: return Patient.Pathologies.OrderBy(e => (e.EndDate - e.StartDate).Days).ToList();
            }

            // Reached only for a value outside the five cases; the method then returns null.
            Assert.FailsOnEnumeration(sortBy);
            return null;
        }

        #endregion

        /// <summary>
        /// Updates the selected pathology.
        /// </summary>
        /// <param name="newValue">The new value.</param>
        private void Update(PathologicEvent newValue)
        {
            // Callers make sure an item is selected. Fields are copied onto the existing object,
            // so the instance held by the patient stays the same.
            PathologicEvent pathology = lv_Pathologies.SelectedItems[0].Tag as PathologicEvent;

            pathology.EndDate = newValue.EndDate;
            pathology.StartDate = newValue.StartDate;
            pathology.Remark = newValue.Remark;
            pathology.Pathology= newValue.Pathology;
        }

        #region Event handlers

        private void AppContext_DataChanged(object sender, EventArgs e)
        {
            RefreshGui();
        }

        private void tsb_Add_Click(object sender, EventArgs e)
        {
            AddPathology();
        }

        private void PathologiesHistoryManagerBox_Load(object sender, EventArgs e)
        {
            // Reading Handle forces the window handle to be created before the refresh; the value
            // itself is not used.
            var h = this.Handle;

            if (DesignMode)
            {
                return;
            }

            this.RefreshGui();
        }

        private void tsmi_Add_Click(object sender, EventArgs e)
        {
            AddPathology();
        }

        private void tsmi_Delete_Click(object sender, EventArgs e)
        {
            // Without a selection, nothing is removed and nothing is raised.
            if (lv_Pathologies.SelectedItems.Count == 0)
            {
                return;
            }

            PathologicEvent selectedEvent = lv_Pathologies.SelectedItems[0].Tag as PathologicEvent;
            Patient.Remove(selectedEvent);

            Updated.Raise(this);

            RefreshGui();
        }

        private void tsmi_Update_Click(object sender, EventArgs e)
        {
            if (lv_Pathologies.SelectedItems.Count == 0)
            {
                return;
            }

            // The dialog is opened on the selected event, so it starts from that event's values.
            PathologicEventCreator box = new PathologicEventCreator(lv_Pathologies.SelectedItems[0].Tag as PathologicEvent);

            DialogResult result = box.ShowDialog();

            if (result != DialogResult.OK)
            {
                return;
            }

            // Here the refresh happens before Updated is raised, the opposite order to add and
            // delete.
            this.Update(box.ItemToManage);

            this.RefreshGui();

            Updated.Raise(this);
        }

        private void cms_Context_Opening(object sender, CancelEventArgs e)
        {
            // Update and Delete appear only when a row is selected; Add is always shown.
            this.tsmi_Delete.Visible = this.tsmi_Update.Visible = !(lv_Pathologies.SelectedItems.Count == 0);
        }

        private void PathologiesHistoryManagerBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If another handler cancelled the close, the form stays open and stays subscribed.
            if (!e.Cancel)
            {
                AppContext.DataChanged -= this.AppContext_DataChanged;
            }
        }

        private void lv_Pathologies_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A click on the icon column matches no branch, so sortBy stays as it was but the view
            // is still refreshed.
            if (lv_Pathologies.Columns[e.Column] == ch_StartDate)
            {
                this.sortBy = SortBy.StartDate;
            }
            else if (lv_Pathologies.Columns[e.Column] == ch_Type)
            {
                this.sortBy = SortBy.Type;
            }
            else if (lv_Pathologies.Columns[e.Column] == ch_EndDate)
            {
                this.sortBy = SortBy.EndDate;
            }
            else if (lv_Pathologies.Columns[e.Column] == ch_Pathology)
            {
                this.sortBy = SortBy.Name;
            }
            else if (lv_Pathologies.Columns[e.Column] == ch_TimeSpan)
            {
                this.sortBy = SortBy.Duration;
            }
            
            this.RefreshGui();
        }

        private void tsb_Filter_Click(object sender, EventArgs e)
        {
            Array elements = Enum.GetValues(typeof(SortBy));

            // The dialog starts from the current sort key; its SelectedItem is cast back to SortBy
            // below.
            Input.ComboBoxInput d = new Input.ComboBoxInput(sortBy);

            DialogResult result = d.ShowDialog();

            if (result != DialogResult.OK)
            {
                return;
            }

            sortBy = (SortBy)d.SelectedItem;

            this.RefreshGui();
        }

        private void tssb_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshGui();
        }
        #endregion
    }
}
