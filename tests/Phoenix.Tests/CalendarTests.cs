/*
 * Checks the calendar model and the side menu model through stub presenters, then the
 * next-meetings PDF. xUnit builds a new instance for each test, so each constructor stores Jane
 * and builds a CalendarModel on a new CalendarBox stub. The stub's Save, Delete and ShowWeek raise
 * the events that the model handles. The model answers Displaying by calling Display, and the stub
 * keeps those lists for the asserts. Dates are taken relative to today or to the Monday of next
 * week, so no test depends on a fixed day. Stored reads a patient back from the repository by ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Core.Management;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces;
using Phoenix.View.Helpers;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Tests
{
    /// <summary>
    /// The agenda: the calendar's model (a week's meetings, adding, moving and deleting meetings),
    /// the side menu's patients of the day, and the PDF of a patient's next meetings.
    /// </summary>
    public class CalendarTests : TestStore
    {
        /// <summary>
        /// Stands for CalendarBox: raises the events it raises and keeps what it is given.
        /// </summary>
        private class CalendarBox : ICalendarPresenter
        {
            public event EventHandler<EventArgs<DateTime, DateTime>> Displaying;
            public event EventHandler<EventArgs<Meeting>> MeetingDeleted;
            public event EventHandler<EventArgs<Meeting>> MeetingUpdated;
            public event EventHandler<EventArgs<Patient>> Updated;

            public IList<WorkMeeting> WorkMeetings { get; private set; }
            public IList<Meeting> Meetings { get; private set; }

            /// <summary>
            /// Only the model calls this. The lists are kept as given, so order checks see the
            /// model's own order.
            /// </summary>
            public void Display(IList<WorkMeeting> workMeetings, IList<Meeting> meetings)
            {
                WorkMeetings = workMeetings;
                Meetings = meetings;
            }

            // As CalendarBox.SetSelectedDays: from the Monday to the last day shown.
            public void ShowWeek(DateTime monday) { Displaying(this, new EventArgs<DateTime, DateTime>(monday, monday.AddDays(4))); }
            /// <summary>
            /// Raised after meetings are added to, moved in or removed from a patient; the model is
            /// expected to save the patient together with its meetings.
            /// </summary>
            public void Save(Patient patient) { Updated(this, new EventArgs<Patient>(patient)); }
            public void Save(Meeting meeting) { MeetingUpdated(this, new EventArgs<Meeting>(meeting)); }
            public void Delete(Meeting meeting) { MeetingDeleted(this, new EventArgs<Meeting>(meeting)); }
        }

        /// <summary>
        /// Refresh raises Refreshed, and the MeetingSideModel is expected to answer by setting
        /// TodayMeetings.
        /// </summary>
        private class MeetingSideMenu : IMeetingSidePresenter
        {
            public event EventHandler Refreshed;
            public IList<WorkMeeting> TodayMeetings { get; set; }
            public void Refresh() { Refreshed(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Monday of the week after today's, so it is at least one day ahead. On a Wednesday,
        /// adding 7 days gives next Wednesday, and GetMonday goes back two days. On a Sunday it
        /// goes back six days, which gives tomorrow.
        /// </summary>
        private readonly DateTime monday = DateTime.Today.AddDays(7).GetMonday();
        private readonly IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();
        private readonly Patient jane = new Patient { FirstName = "Jane", LastName = "Doe" };
        private readonly CalendarBox box = new CalendarBox();

        /// <summary>
        /// Jane is stored, and so has an ID, before any meeting is added. The model stays reachable
        /// only through the handlers it attached to box.
        /// </summary>
        public CalendarTests()
        {
            patients.Create(jane);
            new CalendarModel(box);
        }

        /// <summary>
        /// Adds a 30-minute meeting to the patient in memory and raises Updated so the model saves
        /// the patient. The meeting is returned so a test can move or remove the same object.
        /// </summary>
        private WorkMeeting AddMeeting(Patient patient, DateTime start, string remark = "")
        {
            WorkMeeting meeting = new WorkMeeting { StartDate = start, EndDate = start.AddMinutes(30), Remark = remark };
            patient.Add(meeting);
            box.Save(patient);
            return meeting;
        }

        private static Patient Stored(Patient patient)
        {
            return RepositoryFactory.Get<IPatientRepository>().GetAllRows().Single(stored => stored.ID == patient.ID);
        }

        [Fact]
        public void AWeekShowsItsMeetingsUpToFridayEarliestFirst()
        {
            // Added out of order: Friday 16:00, Monday 9:00, and the following Monday, which falls
            // outside the week shown.
            AddMeeting(jane, monday.AddDays(4).AddHours(16));
            AddMeeting(jane, monday.AddHours(9));
            AddMeeting(jane, monday.AddDays(7).AddHours(9));
            box.Save(new Meeting { Title = "Lunch", StartDate = monday.AddDays(2).AddHours(12), EndDate = monday.AddDays(2).AddHours(13) });

            // The range passed ends on Friday at midnight, yet the Friday 16:00 meeting is
            // expected, so the model must count the whole end day.
            box.ShowWeek(monday);

            // The following Monday is left out, and the two in-week meetings come sorted by start.
            Assert.Equal(new[] { monday.AddHours(9), monday.AddDays(4).AddHours(16) }, box.WorkMeetings.Select(meeting => meeting.StartDate));
            Assert.Equal("Lunch", Assert.Single(box.Meetings).Title);
        }

        [Fact]
        public void AddedMeetingsAreStoredAndTheSideMenuListsThePatientsOfTheDay()
        {
            // John at 8:00 and Jane at 11:00 today, plus a lunch next Monday that must not count
            // as today.
            AddMeeting(jane, DateTime.Today.AddHours(11));
            Patient john = new Patient { FirstName = "John", LastName = "Doe" };
            patients.Create(john);
            AddMeeting(john, DateTime.Today.AddHours(8));
            box.Save(new Meeting { Title = "Lunch", StartDate = monday.AddHours(12), EndDate = monday.AddHours(13) });

            DataStore.Open(StorePath);
            Assert.Equal(DateTime.Today.AddHours(11), Stored(jane).Meetings.Single().StartDate);
            Assert.Equal("Lunch", RepositoryFactory.Get<IMeetingRepository>().GetAllRows().Single().Title);
            MeetingSideMenu side = new MeetingSideMenu();
            MeetingSideModel model = new MeetingSideModel(side);
            side.Refresh();
            // The two work meetings of today; the lunch is a plain Meeting on another day.
            Assert.Equal(2, side.TodayMeetings.Count);
            // Patients come in the order of their meetings today: John at 8 before Jane at 11.
            Assert.Equal(new[] { "John", "Jane" }, model.GetPatientsFor(DateTime.Today).Select(patient => patient.FirstName));
        }

        [Fact]
        public void MovingOrResizingAMeetingStoresItsNewDates()
        {
            WorkMeeting meeting = AddMeeting(jane, monday.AddHours(9));
            Meeting lunch = new Meeting { Title = "Lunch", StartDate = monday.AddHours(12), EndDate = monday.AddHours(13) };
            box.Save(lunch);

            // The meeting object is the one inside jane. Changing its dates and saving jane must
            // update the stored row rather than add one, as the single-row check shows.
            meeting.StartDate = monday.AddDays(1).AddHours(10);
            meeting.EndDate = monday.AddDays(1).AddHours(11);
            box.Save(jane);
            lunch.EndDate = monday.AddHours(14);
            box.Save(lunch);

            DataStore.Open(StorePath);
            WorkMeeting moved = Assert.Single(RepositoryFactory.Get<IWorkMeetingRepository>().GetAllRows());
            Assert.Equal(monday.AddDays(1).AddHours(10), moved.StartDate);
            Assert.Equal(monday.AddDays(1).AddHours(11), moved.EndDate);
            Assert.Equal(monday.AddHours(14), Assert.Single(RepositoryFactory.Get<IMeetingRepository>().GetAllRows()).EndDate);
        }

        [Fact]
        public void DeletedMeetingsLeaveTheStore()
        {
            WorkMeeting meeting = AddMeeting(jane, monday.AddHours(9));
            Meeting lunch = new Meeting { Title = "Lunch", StartDate = monday.AddHours(12), EndDate = monday.AddHours(13) };
            box.Save(lunch);

            // Removing the meeting from jane and saving the patient is expected to delete its row
            // too.
            jane.Remove(meeting);
            box.Save(jane);
            box.Delete(lunch);

            DataStore.Open(StorePath);
            Assert.Empty(RepositoryFactory.Get<IWorkMeetingRepository>().GetAllRows());
            Assert.Empty(RepositoryFactory.Get<IMeetingRepository>().GetAllRows());
            Assert.Empty(Stored(jane).Meetings);
        }

        [Fact]
        public void NextMeetingsPdfListsTheComingMeetingsOnly()
        {
            // One meeting three days ahead and one three days back; only the coming one may appear
            // in the PDF.
            AddMeeting(jane, DateTime.Today.AddDays(3).AddHours(9), "Blood test");
            AddMeeting(jane, DateTime.Today.AddDays(-3).AddHours(9), "Old visit");
            User user = new User { FirstName = "Ann", LastName = "Smith" };
            user.MainPractice.Address.City = "Springfield";
            AppContext.CurrentUser = user;
            AppContext.Context["PdfLayoutPath"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfLayout.ini");
            string folder = Path.Combine(Path.GetTempPath(), "phoenix-pdf-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string current = Environment.CurrentDirectory;
            // The PDF is written to the current directory, so that directory points at a fresh
            // temp folder and is restored in finally.
            Environment.CurrentDirectory = folder;
            try
            {
                RunClosingMessageBoxes(() => new NextMeetingsPdf().BuildPdf(Stored(jane)));
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }

            string text = PdfText(Path.Combine(folder, "MeetingHistory.pdf"));
            // The narrow From column puts the time under the date.
            Assert.Contains(DateTime.Today.AddDays(3).ToString("dd/MM/yyyy"), text);
            Assert.Contains("09:00", text);
            Assert.Contains("Blood test", text);
            Assert.DoesNotContain("Old visit", text);
            // The folder is removed only when every assert has passed.
            Directory.Delete(folder, true);
        }
    }
}
