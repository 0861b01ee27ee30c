using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management
{
	/// <summary>
	///   Box for managing a patient's meetings.
	/// </summary>
	public partial class MeetingManagerBox : TranslateableForm, IMeetingManagerPresenter
	{
		#region Enumerations

		/// <summary>
		///   Describes the selection mode.
		/// </summary>
		private enum SelectionMode
		{
			Week,
			WorkWeek
		}

		#endregion

		#region Constructors

		/// <summary>
		///   Creates a new instance.
		/// </summary>
		public MeetingManagerBox()
		{
			this.InitializeComponent();

			this.presenter = new MeetingModel(this);

			// Shifts which time unit is at the top of the day view, so the visible hours start at
			// a different time of day.
			this.c_Calendar.TimeUnitsOffset = -16;
		}

		#endregion

		#region Interface implementations

		#region IMeetingManagerPresenter Members

		/// <summary>
		///   Gets or sets the patient.
		/// </summary>
		public Patient Patient
		{
			get { return this.patient; }
			set
			{
				this.patient = value;
				this.RefreshGui();
			}
		}

		/// <summary>
		///   Gets or sets a meeting that is to be managed.
		/// </summary>
		public WorkMeeting ItemToManage { get; set; }

		/// <summary>
		///   Gets or sets the meetings.
		/// </summary>
		public IList<WorkMeeting> Meetings
		{
			get { return this.meetings; }
			set
			{
				this.meetings = value;
				this.RefreshGui();
			}
		}

		#endregion

		#region IManager Members

		/// <summary>
		///   Refreshes the data in the control.
		/// </summary>
		public void RefreshData()
		{
			this.Refreshed.Raise(this);
		}

		/// <summary>
		///   Refreshes the appearance.
		/// </summary>
		public void RefreshGui()
		{
			string title = Translator.Translate("Meetings of {0}", this.Patient);

			this.Text = title;
			this.lbl_Patient.Text = title;
			this.tssl_Meetings.Text = Translator.Translate("Meetings: {0}", this.Meetings.Count);

			// Redraws the current range with the new data. This needs Patient to be set, because
			// its meetings are always drawn.
			this.SetCalendarInterval(this.c_Calendar.ViewStart, this.c_Calendar.ViewEnd);
		}

		#endregion

		#region IMeetingManagerPresenter Members

		/// <summary>
		///   Shuts down.
		/// </summary>
		public void ShutDown()
		{
			// OnClosing is raised by hand before Close. Handlers on the closing path therefore run
			// for this call as well as for the close itself.
			this.OnClosing(new CancelEventArgs());
			this.Close();
		}

		#endregion

		#endregion

		#region Events

		/// <summary>
		///   Occurs after "Delete" was clicked.
		/// </summary>
		public event EventHandler Deleted;

		/// <summary>
		///   Occurs after "Insert" was clicked.
		/// </summary>
		public event EventHandler Inserted;

		/// <summary>
		///   Occurs when the view should be updated.
		/// </summary>
		public event EventHandler Refreshed;

		/// <summary>
		///   Occurs after "Update" was clicked.
		/// </summary>
		public event EventHandler Updated;

		#endregion

		#region Properties

		/// <summary>
		///   Gets a description defining the area of expertise for this manager.
		/// </summary>
		public string Description
		{
			get { return Translator.Translate("Meetings"); }
		}

		/// <summary>
		///   Gets the image to display.
		/// </summary>
		public IconValue IconValue
		{
			get { return IconValue.Meeting; }
		}

		#endregion

		#region Methods

		/// <summary>
		///   Adds an item in the gui.
		/// </summary>
		/// <param name = "meeting">The meeting to insert.</param>
		/// <param name = "locked">Wheter the insert should happen in "lock" mode.</param>
		private void AddItemInCalendar(WorkMeeting meeting, bool locked)
		{
			// The domain meeting is kept in Tag, so the click, drag and double-click handlers can
			// get it back from the calendar item.
			var item = new CalendarItem(this.c_Calendar)
			           	{StartDate = meeting.StartDate, EndDate = meeting.EndDate, Tag = meeting,};

			// Locked items are meetings from the shared list, shown in red with their own title.
			// Items for this patient stay editable and are shown in blue with the patient's name.
			if (locked)
			{
				item.Text = meeting.Title;
				item.Locked = true;
				item.BackgroundColor = Color.Red;
			}
			else
			{
				item.Text = this.Patient.ToString();
				item.Locked = false;
				item.BackgroundColor = Color.Blue;
			}

			this.c_Calendar.Items.Add(item);
		}

		/// <summary>
		///   Formats the gui correctly.
		/// </summary>
		private void cms_Calendar_Opening(object sender, CancelEventArgs e)
		{
			this.tsmi_AddMeeting.Visible = this.ElementHasStartAndEnd();
			// Delete and update are hidden each time the menu opens. An item click that follows
			// sets them visible again only for unlocked items.
			this.tsmi_DeleteMeeting.Visible = this.tsmi_UpdateMeeting.Visible = false;
		}

		/// <summary>
		///   Update the visibility of the toolstrip menuitems.
		/// </summary>
		private void c_Calendar_ItemClick(object sender, CalendarItemEventArgs e)
		{
			this.ItemToManage = e.Item.Tag as WorkMeeting;
			// ItemToManage is set on every item click, locked or not. The delete and update
			// handlers act on whatever item was clicked last.
			this.tsmi_DeleteMeeting.Visible = this.tsmi_UpdateMeeting.Visible = this.ItemCanBeManaged(e);
		}

		/// <summary>
		///   Updates the database for changes when the dates change.
		/// </summary>
		private void c_Calendar_ItemDatesChanged(object sender, CalendarItemEventArgs e)
		{
			DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to update this meeting?"));

			if
				(result == DialogResult.No)
			{
				// Declining raises Refreshed so the item snaps back to its stored dates, since the
				// calendar has already moved it on screen.
				this.Refreshed.Raise(this);
				return;
			}

			// The tagged meeting is changed in place with the dragged dates before Updated is
			// raised, so listeners read the new dates through ItemToManage.
			this.ItemToManage = e.Item.Tag as WorkMeeting;
			this.ItemToManage.StartDate = e.Item.StartDate;
			this.ItemToManage.EndDate = e.Item.EndDate;

			this.Updated.Raise(this);
		}

		/// <summary>
		///   Shows the item.
		/// </summary>
		private void c_Calendar_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			var meeting = e.Item.Tag as WorkMeeting;
			var meetingViewer = new MeetingViewer(meeting);
			meetingViewer.ShowDialog();
		}

		/// <summary>
		///   Update the 'AllowItemEdit'-state.
		/// </summary>
		private void c_Calendar_MouseDown(object sender, MouseEventArgs e)
		{
			// A right click opens the context menu. With item editing off for that click, the
			// calendar cannot start an edit or drag on the item under the cursor.
			this.c_Calendar.AllowItemEdit = e.Button != MouseButtons.Right;
		}

		/// <summary>
		///   Check whether the calendar contains a valid timespan.
		/// </summary>
		private bool ElementHasStartAndEnd()
		{
			return this.c_Calendar.SelectedElementStart != null &&
			       this.c_Calendar.SelectedElementEnd != null;
		}

		/// <summary>
		///   Is the item valid for managing??
		/// </summary>
		private bool ItemCanBeManaged(CalendarItemEventArgs e)
		{
			return e.Item != null && !e.Item.Locked;
		}

		/// <summary>
		///   Initializes the calendar and the selection mode.
		/// </summary>
		private void MeetingManagerBox_Load(object sender, EventArgs e)
		{
			// Sets the first view to this week's Monday through Friday before Refreshed asks for
			// the data.
			this.SetCalendarInterval(DateTimeHelper.GetMonday(DateTime.Today), DateTimeHelper.GetMonday(DateTime.Today).AddDays(4));
			this.Refreshed.Raise(this);

			//default selectionmode
			tscb_SelectionMode.ComboBox.DataSource = Enum.GetValues(typeof (SelectionMode));
			// The data source must be bound before SelectedItem is set. Otherwise the WorkWeek
			// value is not among the items.
			this.tscb_SelectionMode.SelectedItem = SelectionMode.WorkWeek;
			this.mv_MonthView.SelectionMode = MonthView.MonthViewSelection.WorkWeek;
			this.mv_MonthView.Select(DateTimeHelper.GetMonday(DateTime.Today), DateTimeHelper.GetMonday(DateTime.Today).AddDays(4));
		}

		/// <summary>
		///   Updates the calendar
		/// </summary>
		private void mv_MonthView_SelectionChanged(object sender, EventArgs e)
		{
			DateTime start = this.mv_MonthView.SelectionStart;
			DateTime end = this.mv_MonthView.SelectionEnd;
			this.SetCalendarInterval(start, end);
			this.UpdateMonthLabel(start, end);
		}

		/// <summary>
		///   Resizes the calendar to given dates
		/// </summary>
		private void SetCalendarInterval(DateTime start, DateTime end)
		{
			this.c_Calendar.SetViewRange(start, end);

			// Every refresh rebuilds the items from scratch, so an item dragged but not confirmed
			// is dropped as soon as the data is loaded again.
			this.c_Calendar.Items.Clear();

			//get locked items
			List<WorkMeeting> lockedMeetings =
				this.Meetings.Where(m => m.StartDate <= end.AddDays(1) && m.StartDate >= start.AddDays(-1)).ToList();


			foreach (WorkMeeting meeting in lockedMeetings)
			{
				this.AddItemInCalendar(meeting, true);
			}

			//get current patient's items
			foreach (WorkMeeting meeting in this.Patient.Meetings)
			{
				this.AddItemInCalendar(meeting, false);
			}
		}

		/// <summary>
		///   Sets the selected days on the calendar to a sertain date.
		/// </summary>
		private void SetSelectedDays(DateTime from)
		{
			// Week shows seven days from the given date (offset 6) and WorkWeek five (offset 4),
			// so a Monday start ends on Sunday or Friday.
			int days = (SelectionMode) this.tscb_SelectionMode.SelectedItem == SelectionMode.Week ? 6 : 4;
			DateTime end = from.AddDays(days);
			this.SetCalendarInterval(from, end);
			this.UpdateMonthLabel(from, end);
			this.mv_MonthView.Select(from, end);
		}

		/// <summary>
		///   Goes to the next period according to the selectionmode.
		/// </summary>
		private void tsb_Next_Click(object sender, EventArgs e)
		{
			// The start is aligned to Monday before stepping, so paging always lands on whole
			// weeks, even when the month view selection began mid-week.
			DateTime start = this.c_Calendar.ViewStart.GetMonday().AddDays(7);
			this.SetSelectedDays(start);
		}

		/// <summary>
		///   Goes to the previous period according to the selectionmode.
		/// </summary>
		private void tsb_Previous_Click(object sender, EventArgs e)
		{
			DateTime start = this.c_Calendar.ViewStart.GetMonday().AddDays(-7);
			this.SetSelectedDays(start);
		}

		/// <summary>
		///   Goes to the current period according to the selectionmode.
		/// </summary>
		private void tsb_Today_Click(object sender, EventArgs e)
		{
			DateTime start = DateTime.Today.GetMonday();
			this.SetSelectedDays(start);
		}

		/// <summary>
		///   Changes the MonthViewSelection according to the selected item.
		/// </summary>
		private void tscb_SelectionMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			var selection = (SelectionMode) this.tscb_SelectionMode.ComboBox.SelectedItem;

			switch (selection)
			{
				case SelectionMode.Week:
					this.mv_MonthView.SelectionMode = MonthView.MonthViewSelection.Week;
					break;
				case SelectionMode.WorkWeek:
					this.mv_MonthView.SelectionMode = MonthView.MonthViewSelection.WorkWeek;
					break;
				default:
					Assert.FailsOnEnumeration(selection);
					break;
			}

			// Reapplies the current view start so the range grows or shrinks to the new mode. When
			// the combo box is bound during Load, this may run before the view start is set.
			this.SetSelectedDays(this.c_Calendar.ViewStart);
		}

		/// <summary>
		///   Adds an item.
		/// </summary>
		private void tsmi_AddMeeting_Click(object sender, EventArgs e)
		{
			int interval = (int) this.c_Calendar.TimeScale;
			var start = this.c_Calendar.SelectedElementStart.Date;
			// The selected end element is the start of the last time slot, so one TimeScale
			// interval in minutes is added to cover that slot. With a 30 minute scale, a selection
			// ending at the 10:00 slot ends the meeting at 10:30.
			var end = this.c_Calendar.SelectedElementEnd.Date.AddMinutes(interval);

			if (start > end)
			{
				MessageBoxes.Warning("The end date of the meeting is before the start date! Try again with correct values.");
				return;
			}

			this.ItemToManage = new WorkMeeting { StartDate = start, EndDate = end, Title = this.Patient.ToString() };

			var form = new MeetingBox {Meeting = this.ItemToManage};

			DialogResult result = form.ShowDialog();

			if (result == DialogResult.Cancel)
				return;

			// The calendar item is created on the current selection only after the dialog was not
			// cancelled, and Inserted follows so listeners see ItemToManage as edited in the
			// dialog.
			this.c_Calendar.CreateItemOnSelection(this.Patient.ToString(), false);
			this.Inserted.Raise(this);

			this.tsmi_AddMeeting.Visible = true;
		}

		/// <summary>
		///   Deletes an item.
		/// </summary>
		private void tsmi_DeleteMeeting_Click(object sender, EventArgs e)
		{
			DialogResult res = MessageBoxes.Question(Translator.Translate("Do you want to delete this meeting?"));

			if (res == DialogResult.No)
				return;

			this.Deleted.Raise(this);

			this.tsmi_DeleteMeeting.Visible = true;
		}

		/// <summary>
		///   Updates an item.
		/// </summary>
		private void tsmi_Update_Click(object sender, EventArgs e)
		{
			var form = new MeetingBox {Meeting = this.ItemToManage};

			DialogResult result = form.ShowDialog();

			if (result == DialogResult.Cancel)
				return;

			this.Updated.Raise(this);
		}

		/// <summary>
		///   Updates the monthlabel.
		/// </summary>
		/// <param name = "from">A date.</param>
		/// <param name = "to">Another date</param>
		private void UpdateMonthLabel(DateTime from, DateTime to)
		{
			// When the range spans two months, both month names are shown with their years, for
			// example a range from the end of one month into the next.
			if (from.Month != to.Month)
			{
				this.tsl_SelectedMonth.Text =
					string.Format(
						"{0} - {1}", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(from.Month) + " " + from.Year,
						CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(to.Month) + " " + to.Year);
			}
			else
			{
				this.tsl_SelectedMonth.Text = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(from.Month) + " " + from.Year;
			}
		}

		#endregion

		#region Fields

		private MeetingModel presenter;
		private Patient patient;
		private IList<WorkMeeting> meetings = new List<WorkMeeting>();

		#endregion
	}
}
