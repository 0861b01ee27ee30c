/*
 * Shows a month calendar above a list of today's patients. Refreshed fires on Load and on every
 * AppContext.MeetingsUpdated, and assigning TodayMeetings rebuilds the list, one tiled entry per
 * patient with a sex-based icon, or a single disabled warning when there are none. Double-clicking
 * a patient notifies AppContext that a session is loading and switches the SideMenu to its
 * Sessions pane. Picking a day in the calendar reports the start of the selection to
 * AppContext.NotifyWeekSelected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter;
using Phoenix.Presenter.Sessions;
using Phoenix.View.Frame;
using Phoenix.Translation;

using log4net;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Management.Controls
{
    public partial class CalendarSideMenu : UserControl, IMeetingSidePresenter
    {
        #region Atributes
        /// <summary>
        /// Created only in Load and only outside design mode; RefreshTodayPane calls it, so
        /// TodayMeetings must not receive a non-null value before Load has run.
        /// </summary>
        private MeetingSideModel model;

        private readonly ILog Logger = LogManager.GetLogger(typeof(CalendarSideMenu));
        #endregion

        #region Events
        public event EventHandler Refreshed;
        #endregion

        #region Ctors
        public CalendarSideMenu()
        {
            InitializeComponent();
            AppContext.MeetingsUpdated += (sender, e) => this.Refreshed.Raise(this);
        }
        #endregion


        #region Public properties

        IList<WorkMeeting> todayMeetings;
        public IList<WorkMeeting> TodayMeetings
        {
            get
            {
                return todayMeetings;
            }
            set
            {
                // Assigning null stores it and leaves the list as it is, since RefreshTodayPane
                // returns at once.
                todayMeetings = value;
                RefreshTodayPane();
            }
        }
        #endregion
        
        #region Private methods

        private void InsertEmptyDay()
        {
            lv_Today.Items.Add(Translator.Translate("There are no meeting today!"), "warning");
            // Disabling the list keeps the warning entry from being double-clicked; InsertPatient
            // enables the list again.
            lv_Today.Enabled = false;
        }

        private void InsertPatient(Patient patient)
        {
            ListViewItem item = new ListViewItem(string.Format("{0} {1}", patient.FirstName, patient.LastName.ToUpper()));
            // The comparison ignores case: "m" or "M" gives the male icon, and any other value,
            // empty included, gives the female one.
            item.ImageKey = ((patient.Sex.ToLower() == "m") ? "male" : "female");
            item.Tag = patient;
            lv_Today.Items.Add(item);
            lv_Today.Enabled = true;
        }

        private void LoadSession(Patient patient)
        {
            SideMenu sideMenu = AppContext.Context["SideMenu"] as SideMenu;
            // Needs a SideMenu stored in AppContext under the key "SideMenu"; the assert covers an
            // entry that is missing or of another type.
            Contracts.Assert.IsNotNull(sideMenu, "sideMenu", "The AppContext is not configured correctly: SideMenu is not set.");

            AppContext.NotifySessionLoading(patient);
            sideMenu.Select(SideMenu.NavigationPane.Sessions);
        }

        #endregion

        #region Implementation of IMeetingSidePresenter

        private void RefreshTodayPane()
        {
            if (todayMeetings == null)
            {
                return;
            }
            
            // Patients come from the model for today's date; the contents of todayMeetings are not
            // read here.
            IList<Patient> patients = model.GetPatientsFor(DateTime.Today);

            // Cleared before filling so that a repeated refresh does not stack entries.
            lv_Today.Items.Clear();
            
            if (patients.Count == 0)
            {
                InsertEmptyDay();
                return;
            }

            foreach (Patient patient in patients)
            {
                InsertPatient(patient);
            }
        }

        #endregion

        private void CalendarSideMenu_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                this.model = new MeetingSideModel(this);
            }

            this.Refreshed.Raise(this);
        }

        private void tsb_Refresh_Click(object sender, EventArgs e)
        {
            this.Refreshed.Raise(this);
        }

        private void lv_Today_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lv_Today.SelectedItems.Count == 0)
            {
                return;
            }

            // MultiSelect is off, so index 0 is the only selection; an item whose Tag is not a
            // Patient is logged and ignored.
            Patient patient = lv_Today.SelectedItems[0].Tag as Patient;
            if (patient == null)
            {
                Logger.Warn("The tag of the selected node doesn't contain a patient.");
                return;
            }
            
            LoadSession(patient);
        }

        private void mv_MonthView_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected day is passed on, even when the WorkWeek selection mode
            // marks several days.
            DateTime selectedDay = this.mv_MonthView.SelectionStart;
            AppContext.NotifyWeekSelected(selectedDay);
        }
    }
}
