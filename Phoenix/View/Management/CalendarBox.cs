/*
 * Shows a week of meetings in a calendar control and a per-day agenda list, and turns the user's
 * edits into events. Every change of visible range goes through SetSelectedDays, which updates the
 * toolbar label and the calendar's view range and then raises Displaying with the range's first
 * and last day; Display then rebuilds both views from the lists it is given. Creating, editing,
 * moving or deleting a meeting confirms with the user first. It then raises Updated (patient
 * meetings) or MeetingUpdated/MeetingDeleted (personal meetings), and most of those paths reload
 * the current week. The field dayToDisplay is shared by every range change and decides whether a
 * work week or a full week is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Model.Bll;
using System.Windows.Forms.Calendar;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Helpers.Winforms;
using Phoenix.Presenter.Search ;
using Phoenix.Presenter;
using Phoenix.Translation;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Management
{
    public partial class CalendarBox : TranslateableForm, Phoenix.Presenter.Interfaces.ICalendarPresenter
    {
        private CalendarModel model;

        #region Life
        public CalendarBox()
        {
            InitializeComponent();
            // The form passes itself to CalendarModel right after its controls exist.
            model = new CalendarModel(this);

            //Picking weeks from different bars.
            AppContext.WeekSelected += new EventHandler<Phoenix.Helpers.Misc.EventArgs<DateTime>>(AppContext_WeekSelected);

            c_Calendar.TimeUnitsOffset = -16;

            //Set the menu items tag to carry the calendar timescale
            tsmi_5min.Tag = CalendarTimeScale.Every5Minutes;
            // tsmi_timescale_Click casts each item's Tag back to CalendarTimeScale, so any menu
            // item wired to that handler needs its Tag set here or the cast fails.
            tsmi_6min.Tag = CalendarTimeScale.Every6Minutes;
            tsmi_10min.Tag = CalendarTimeScale.Every10Minutes;
            tsmi_15min.Tag = CalendarTimeScale.Every15Minutes;
            tsmi_30min.Tag = CalendarTimeScale.Every30Minutes;
            tsmi_60min.Tag = CalendarTimeScale.Every60Minutes;

            tsmi_15min.Checked = true;
            c_Calendar.TimeScale = CalendarTimeScale.Every30Minutes;
        }

        #region References and events

        /// <summary>
        /// Raised by SetSelectedDays each time the visible range changes, carrying the first and
        /// last day of the new range.
        /// </summary>
        public event EventHandler<Phoenix.Helpers.Misc.EventArgs<DateTime, DateTime>> Displaying;

        /// <summary>
        /// Raised only for personal meetings, after the user confirms deletion; the meeting is not
        /// removed anywhere in this form.
        /// </summary>
        public event EventHandler<Phoenix.Helpers.Misc.EventArgs<Meeting>> MeetingDeleted;

        /// <summary>
        /// Raised for personal meetings that were created, edited in the dialog, or moved in the
        /// calendar and confirmed.
        /// </summary>
        public event EventHandler<Phoenix.Helpers.Misc.EventArgs<Meeting>> MeetingUpdated;

        /// <summary>
        /// Raised with the patient whose work meeting was added, removed, edited or moved.
        /// </summary>
        public event EventHandler<Phoenix.Helpers.Misc.EventArgs<Patient>> Updated;

        #endregion
        #endregion

        /// <summary>
        /// Days added to the range's first day to get its last day: 4 gives Monday to Friday, 6
        /// gives Monday to Sunday. Only the two display menu handlers change it.
        /// </summary>
        private int dayToDisplay = 4;

        /// <summary>
        /// Rebuilds both views from scratch, so calling it twice with the same lists leaves no
        /// duplicates. Work meetings go to the calendar and the agenda; personal meetings go to the
        /// calendar only.
        /// </summary>
        public void Display(IList<WorkMeeting> workMeetings, IList<Meeting> meetings)
        {
            ClearListView();
            c_Calendar.Items.Clear();

            foreach (WorkMeeting meeting in workMeetings)
            {
                //Add meeting to calendar
                AddItemInCalendar(meeting);

                //Add meeting to overview
                AddItemInListView(meeting);
            }

            foreach (Meeting m in meetings)
            {
                AddItemInCalendar(m);
            }
        }

        private void AddItemInCalendar(WorkMeeting meeting)
        {
            // The meeting is kept in Tag so that later calendar events can dispatch on its runtime
            // type; work meetings are drawn red.
            CalendarItem item = new CalendarItem(c_Calendar);
            item.StartDate = meeting.StartDate;
            item.EndDate = meeting.EndDate;
            item.Tag = meeting;
            item.Text = meeting.Title;
            item.BackgroundColor = Color.Red;
            c_Calendar.Items.Add(item);
        }

        private void AddItemInCalendar(Meeting meeting)
        {
            // Personal meetings are drawn yellow and carry the Meeting itself in Tag.
            CalendarItem item = new CalendarItem(c_Calendar);
            item.StartDate = meeting.StartDate;
            item.EndDate = meeting.EndDate;
            item.Tag = meeting;
            item.Text = meeting.Title;
            item.BackgroundColor = Color.Yellow;
            c_Calendar.Items.Add(item);
        }

        private void AddItemInListView(WorkMeeting meeting)
        {
            // One group per start day, named by its short date string, so two meetings on the same
            // day share a group. GetGroup below finds the group by that name, so it must be added
            // before the item is created.
            int c = lv_Agenda.Groups.Cast<ListViewGroup>().Where(grp => grp.Name == GetGroupName(meeting)).Count();
            if (c == 0)
            {
                lv_Agenda.Groups.Add(GetGroupName(meeting), GetGroupName(meeting));
            }

            ListViewItem item = new ListViewItem(GetText(meeting));
            item.Group = GetGroup(meeting);
            item.ImageKey = "event";
            lv_Agenda.Items.Add(item);
        }

        private void AppContext_WeekSelected(object sender, Phoenix.Helpers.Misc.EventArgs<DateTime> e)
        {
            // The received date is used as the first day of the range as it is, without moving it
            // to a Monday.
            SetSelectedDays(e.Data);
        }

        private void CalendarBox_Load(object sender, EventArgs e)
        {
            // The first range shown is the current week, which raises the first Displaying.
            DisplayThisWeek();
        }

        private void ClearListView()
        {
            lv_Agenda.Items.Clear();
            lv_Agenda.Groups.Clear();
        }

        /// <summary>
        /// Cancelling either the patient search or the meeting dialog returns without any change.
        /// Only on OK is the new meeting added to the patient, and then Updated is raised.
        /// </summary>
        private void CreateMeeting(DateTime start, DateTime end)
        {
            //Show a search dialogBox
            Patient patient = FindPatient();

            //If the user didn't pick an appropriate patient, return.
            if (patient == null) return;

            //Create input box and present the user with the correct data
            var input = new Input.PatientMeetingInput();
            input.Meeting = new WorkMeeting() { Patient = patient };
            input.SetTimeInterval(start, end);

            DialogResult result = input.ShowDialog();
            if (result != DialogResult.OK) return;

            //Add the new result and notify
            patient.Add(input.Meeting);
            OnUpdated(patient);
        }

        private void CreatePersonalMeeting(DateTime start, DateTime end)
        {
            // A personal meeting is not attached to a patient; it is only handed on through
            // MeetingUpdated.
            var input = new Input.PersonalMeetingInput();
            input.Meeting = new Meeting();
            input.SetTimeInterval(start, end);

            DialogResult result = input.ShowDialog();
            if (result != DialogResult.OK) return;

            OnMeetingUpdated(input.Meeting);
        }

        private void c_Calendar_ItemDatesChanged(object sender, CalendarItemEventArgs e)
        {
            // The result of UpdateMeeting is not used; the current week is set again whether the
            // user confirmed or not. On a confirmed move the raiser has already done this once.
            UpdateMeeting(e.Item.Tag, e.Item.StartDate, e.Item.EndDate);
            SetSelectedDays(c_Calendar.ViewStart.GetMonday());
        }

        private void c_Calendar_ItemDeleting(object sender, CalendarItemCancelEventArgs e)
        {
            // Only an explicit No cancels; any other answer lets the control remove the item.
            DialogResult result = DeleteMeeting(e.Item.Tag);

            if (result == DialogResult.No)
            {
                e.Cancel = true;
            }
        }

        private void c_Calendar_ItemDoubleClick(object sender, CalendarItemEventArgs e)
        {
            // Double-clicks on empty space or on items without a meeting in Tag are ignored.
            if (e.Item == null || e.Item.Tag == null) return;
            ShowMeeting(e.Item.Tag);
        }

        private DialogResult DeleteMeeting(object meeting)
        {
            // Dispatches on the runtime type, testing WorkMeeting before Meeting; any other type
            // throws.
            if (meeting is WorkMeeting) return DeleteMeeting(meeting as WorkMeeting);
            if (meeting is Meeting) return DeleteMeeting(meeting as Meeting);
            throw new ArgumentException(string.Format("Unexpected type {0}", meeting.GetType()), "meeting");
        }

        private DialogResult DeleteMeeting(WorkMeeting meeting)
        {
            Patient patient = meeting.Patient;
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete this event?"));
            if (result == DialogResult.No) return result;

            // The meeting is removed from its patient before Updated is raised, so handlers see
            // the patient without it.
            patient.Remove(meeting);
            OnUpdated(patient);

            return result;
        }

        private DialogResult DeleteMeeting(Meeting meeting)
        {
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete this event?"));
            if (result == DialogResult.No) return result;

            // Unlike the work meeting case, nothing is removed here; that is left to the
            // MeetingDeleted handlers.
            OnMeetingDeleted(meeting);

            return result;
        }

        private void DisplayNextWeek()
        {
            //Gets the monday in this weeks
            DateTime from = c_Calendar.ViewStart.GetMonday();

            //moves calendar one week ahead
            DateTime nextMonday = from.AddDays(7);

            // The new range starts seven days after the Monday that GetMonday gives for the
            // current view start.
            SetSelectedDays(nextMonday);
        }

        private void DisplayPreviousWeek()
        {
            //Gets the monday in this weeks
            DateTime from = c_Calendar.ViewStart.GetMonday();

            //moves calendar one week back
            DateTime previousMonday = from.AddDays(-7);

            //Set it
            SetSelectedDays(previousMonday);
        }

        private void DisplayThisWeek()
        {
            // Ranges start on a Monday, the same first day used by the week buttons.
            DateTime from = DateTime.Today.StartOfWeek(DayOfWeek.Monday);
            SetSelectedDays(from);
        }

        private Patient FindPatient()
        {
            var searchBox = new PatientSearchBox();
            DialogResult result = searchBox.ShowDialog();
            // Returns null when the search is cancelled or when the selected item is not a
            // Patient.
            if (result != DialogResult.OK) return null;

            //Get the patient and return
            return searchBox.SelectedItem as Patient;
        }

        private ListViewGroup GetGroup(WorkMeeting meeting)
        {
            // Throws when no group matches; AddItemInListView creates the group first, so this
            // only throws when it is called on its own.
            ListViewGroup grp = lv_Agenda.Groups.Cast<ListViewGroup>().Where(g => g.Name == meeting.StartDate.ToShortDateString()).FirstOrDefault();
            if (grp == null)
            {
                throw new ArgumentException("The group doesn't exist for the current meeting");
            }
            return grp;
        }

        private string GetGroupName(WorkMeeting meeting)
        {
            // Time of day is dropped, so all meetings on one day map to the same group name.
            return meeting.StartDate.Date.ToShortDateString();
        }

        private string GetText(WorkMeeting meeting)
        {
            // With 24-hour short times this gives, for example, "[09:00 - 09:30] First LAST", with
            // the last name in upper case.
            return string.Format("[{0} - {1}] {2} {3}", meeting.StartDate.ToShortTimeString(), meeting.EndDate.ToShortTimeString(), meeting.Patient.FirstName, meeting.Patient.LastName.ToUpper());
        }

        #region Event raisers

        private void OnDisplaying(DateTime from, DateTime to)
        {
            Displaying.Raise(this, new Phoenix.Helpers.Misc.EventArgs<DateTime, DateTime>(from, to));
        }

        private void OnMeetingDeleted(Meeting meeting)
        {
            MeetingDeleted.Raise(this, new Phoenix.Helpers.Misc.EventArgs<Meeting>(meeting));
        }

        private void OnMeetingUpdated(Meeting meeting)
        {
            MeetingUpdated.Raise(this, new Phoenix.Helpers.Misc.EventArgs<Meeting>(meeting));
            // The event is raised before the week is set again, so handlers see the change before
            // Displaying asks for the range.
            SetSelectedDays(c_Calendar.ViewStart.GetMonday());
        }

        private void OnUpdated(Patient patient)
        {
            Updated.Raise(this, new Phoenix.Helpers.Misc.EventArgs<Patient>(patient));
            SetSelectedDays(c_Calendar.ViewStart.GetMonday());
            // Besides the local refresh, AppContext is told so that other views can react to the
            // change.
            AppContext.NotifyMeetingUpdated();
        }

        #endregion

        private void SetSelectedDays(DateTime from)
        {
            // For example, a range starting on a Monday with dayToDisplay 4 ends on Friday, and
            // with 6 it ends on Sunday.
            DateTime to = from.AddDays(dayToDisplay);

            UpdateMonthLabel(from, to);
            c_Calendar.SetViewRange(from, to);

            //Retrieve the meetings within the selected range from the database.
            OnDisplaying(from, to);
        }

        private void ShowMeeting(object meeting)
        {
            // Same dispatch as DeleteMeeting: WorkMeeting is tested first and any other type
            // throws.
            if (meeting is WorkMeeting)
            {
                ShowMeeting(meeting as WorkMeeting);
            }
            else if (meeting is Meeting)
            {
                ShowMeeting(meeting as Meeting);
            }
            else
            {
                throw new ArgumentException(string.Format("The type if {0} but Meeting or WorkMeeting was expectet", meeting.GetType()), "meeting");
            }
        }

        private void ShowMeeting(WorkMeeting meeting)
        {
            var input = new Input.PatientMeetingInput();
            input.Meeting = meeting;

            // On anything but OK, no event is raised and the view is not refreshed.
            DialogResult result = input.ShowDialog();
            if (result != DialogResult.OK) return;

            // Updated carries the patient of the meeting held by the dialog after it closes.
            OnUpdated(input.Meeting.Patient);
        }

        private void ShowMeeting(Meeting meeting)
        {
            var input = new Input.PersonalMeetingInput();
            input.Meeting = meeting;

            DialogResult result = input.ShowDialog();
            if (result != DialogResult.OK) return;

            // Whatever meeting the dialog holds after OK is passed on through MeetingUpdated.
            OnMeetingUpdated(input.Meeting);
        }

        private void tsb_NextWeek_Click(object sender, EventArgs e)
        {
            DisplayNextWeek();
        }

        private void tsb_PreviousWeek_Click(object sender, EventArgs e)
        {
            DisplayPreviousWeek();
        }

        private void tsb_Today_Click(object sender, EventArgs e)
        {
            DisplayThisWeek();
        }

        private void tsd_NewMeeting_Click(object sender, EventArgs e)
        {
            // Clicking the button itself opens its drop-down, so a click on either part leads to
            // the same choices.
            tsd_NewMeeting.ShowDropDown();
        }

        /// <summary>
        /// The code treats the scale's integer value as a minute count and adds one unit to the
        /// end, so the meeting covers the whole last selected row. For example, if that value is 30
        /// and the last row starts at 10:00, the end becomes 10:30.
        /// </summary>
        private void tsmi_ContextAddPatientMeeting_Click(object sender, EventArgs e)
        {
            //Create new patient meeting from current selection, to the end of its last row.
            CreateMeeting(c_Calendar.SelectedElementStart.Date, c_Calendar.SelectedElementEnd.Date.AddMinutes((int)c_Calendar.TimeScale));
        }

        private void tsmi_ContextAddPersonalMeeting_Click(object sender, EventArgs e)
        {
            CreatePersonalMeeting(c_Calendar.SelectedElementStart.Date, c_Calendar.SelectedElementEnd.Date.AddMinutes((int)c_Calendar.TimeScale));
        }

        /// <summary>
        /// The new meeting starts now and lasts 30 minutes; the user can change both in the dialog.
        /// </summary>
        private void tsmi_PatientMeeting_Click(object sender, EventArgs e)
        {
            //Picking Date and time from date right of now
            CreateMeeting(DateTime.Now, DateTime.Now.AddMinutes(30));
        }

        private void tsmi_PersonalMeeting_Click(object sender, EventArgs e)
        {
            CreatePersonalMeeting(DateTime.Now, DateTime.Now.AddMinutes(30));
        }

        /// <summary>
        /// Units per hour are 60 divided by the scale value. This uses the scale in effect before
        /// this click: at 14:xx with a value of 30, the offset is 14 * 2 = 28.
        /// </summary>
        private void tsmi_timescale_Click(object sender, EventArgs e)
        {
            //Make sure the visiable range is within a specific range
            c_Calendar.TimeUnitsOffset = (DateTime.Now.Hour * (60 / (int)c_Calendar.TimeScale));

            //Uncheck all timescales
            tsmi_5min.Checked = tsmi_6min.Checked = tsmi_10min.Checked = tsmi_15min.Checked = tsmi_30min.Checked = tsmi_60min.Checked = false;

            //Set the chosen timescale to checked.
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            // If the sender is not a menu item, every entry stays unchecked and the scale is not
            // changed.
            if (tsmi != null)
            {
                tsmi.Checked = true;
                c_Calendar.TimeScale = (CalendarTimeScale)tsmi.Tag;
            }
        }

        private void tsmi_TimeSpan_ButtonClick(object sender, EventArgs e)
        {
            // As with the new meeting button, clicking the button part only opens the list.
            tsd_TimeSpan.ShowDropDown();
        }
        
        private void tsmi_Week_Click(object sender, EventArgs e)
        {
            // The two display items act as a pair: exactly one is checked after either handler
            // runs.
            tsmi_Week.Checked = true;
            tsmi_WorkWeek.Checked = false;

            dayToDisplay = 6;
            // The range is set again from the current view start, without moving it to a Monday.
            SetSelectedDays(c_Calendar.ViewStart);
        }

        private void tsmi_WorkWeek_Click(object sender, EventArgs e)
        {
            tsmi_WorkWeek.Checked = true;
            tsmi_Week.Checked = false;

            dayToDisplay = 4;
            SetSelectedDays(c_Calendar.ViewStart);
        }

        private DialogResult UpdateMeeting(object meeting, DateTime startDate, DateTime endDate)
        {
            // Same runtime-type dispatch as DeleteMeeting and ShowMeeting.
            if (meeting is WorkMeeting) return UpdateMeeting(meeting as WorkMeeting, startDate, endDate);
            if (meeting is Meeting) return UpdateMeeting(meeting as Meeting, startDate, endDate);
            throw new ArgumentException(string.Format("Unexpected type {0}", meeting.GetType()), "meeting");
        }

        private DialogResult UpdateMeeting(WorkMeeting meeting, DateTime startDate, DateTime endDate)
        {
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to update this event?"));
            // On No the meeting keeps its old dates; only Yes writes the dates from the calendar
            // item.
            if (result == DialogResult.No) return result;

            meeting.StartDate = startDate;
            meeting.EndDate = endDate;
            OnUpdated(meeting.Patient);

            return result;
        }

        private DialogResult UpdateMeeting(Meeting meeting, DateTime startDate, DateTime endDate)
        {
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to update this event?"));
            if (result == DialogResult.No) return result;

            // The dates are written onto the tagged Meeting object itself before it is passed to
            // MeetingUpdated.
            meeting.StartDate = startDate;
            meeting.EndDate = endDate;

            OnMeetingUpdated(meeting);
            return result;
        }

        private void UpdateMonthLabel(DateTime from, DateTime to)
        {
            // When the months differ in the same year, both month names are shown, as in "November
            // Y - December Y". A range that crosses into a new year falls to the else branch and
            // shows only the first month and its year.
            if (from.Month != to.Month && from.Year == to.Year)
            {
                tsl_SelectedWeek.Text = string.Format("{0} - {1}", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(from.Month) + " " + from.Year, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(to.Month) + " " + from.Year);
            }
            else
            {
                tsl_SelectedWeek.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(from.Month) + " " + from.Year;
            }
        }
    }
}
