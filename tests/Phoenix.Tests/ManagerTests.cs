/*
 * Drives each patient manager model through a small test view: a private class implements the
 * presenter interface, the model is built on it, and the test raises the view's events by calling
 * the class's methods. It then reads the patient back from the store to check what was saved. The
 * constructor stores john, and xUnit builds a new instance for each test, so every test starts
 * from that one patient. A few tests show the real WinForms boxes and press their controls. Others
 * check values the models compute: the BMI index and class, the PDF text and the decoded picture
 * size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Core.Management;
using Phoenix.Model.Dal;
using Phoenix.Model.Displayer;
using Phoenix.Model.Management;
using Phoenix.Model.Search;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.View.Helpers;
using Phoenix.View.Helpers.Controls;
using Phoenix.View.Input;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Tests
{
    /// <summary>
    /// The managers a session opens for its patient: the record, the BMI history, the medical
    /// cards, the pictures, the prescriptions and the pathologies history.
    /// </summary>
    public class ManagerTests : TestStore
    {
        /// <summary>
        /// The members every manager shares. Not abstract: the plug-in tests load this assembly as
        /// a plug-in, which builds every IManager in it.
        /// </summary>
        private class ManagerBox : IManager
        {
            /// <summary>
            /// Counts the calls the model makes to RefreshGui, so a test can check that one load or
            /// one save redraws the view exactly once.
            /// </summary>
            public int GuiRefreshes;

            /// <summary>
            /// The type's own name is enough as a description, and each subclass reports a
            /// different one.
            /// </summary>
            public string Description { get { return GetType().Name; } }
            public IconValue IconValue { get { return IconValue.Patient; } }
            public Patient Patient { get; set; }
            public virtual void RefreshData() { }
            public void RefreshGui() { GuiRefreshes++; }
            public void ShutDown() { }
        }

        /// <summary>
        /// Each method raises the event the model is expected to handle. If no model has
        /// subscribed, raising a null event throws NullReferenceException, so a
        /// PatientDisplayerModel must be built on the box before OnPatientLoaded, RefreshData or
        /// Save is called.
        /// </summary>
        private class RecordBox : ManagerBox, IPatientManagerPresenter
        {
            public event EventHandler PatientLoaded;
            public event EventHandler Refreshed;
            public event EventHandler Updated;

            public bool BackgroundWork { get; set; }
            public IList<Insurance> Insurances { get; set; }
            public IList<Practice> Practices { get; set; }
            public IList<Reputation> Reputations { get; set; }
            /// <summary>
            /// Plays the moment the view has loaded its patient, which comes before the first
            /// refresh in the record test.
            /// </summary>
            public void OnPatientLoaded() { PatientLoaded(this, EventArgs.Empty); }
            public override void RefreshData() { Refreshed(this, EventArgs.Empty); }
            public void Save() { Updated(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Raises Refreshed, which is what the test uses to make the BMI model store the patient.
        /// Raises Deleted to remove one entry.
        /// </summary>
        private class BmiBox : ManagerBox, IBmiManagerPresenter
        {
            public event EventHandler<EventArgs<BMI>> Deleted;
            public event EventHandler Refreshed;

            public override void RefreshData() { Refreshed(this, EventArgs.Empty); }
            public void Delete(BMI bmi) { Deleted(this, new EventArgs<BMI>(bmi)); }
        }

        /// <summary>
        /// Records every failure reason passed to Invalidate, in the order the model reports them.
        /// The message is dropped, and ClearErrors empties the list, so each validation run can be
        /// compared on its own.
        /// </summary>
        private class BmiForm : IBmiDisplayPresenter
        {
            public readonly List<BmiFailedOn> Errors = new List<BmiFailedOn>();

            public BMI BmiToManage { get; set; }
            public int LastHeight { get; set; }
            public void ClearErrors() { Errors.Clear(); }
            public void Invalidate(BmiFailedOn failure, string message) { Errors.Add(failure); }
        }

        private class CardBox : ManagerBox, IMedicalCardManagerPresenter
        {
            public event EventHandler Refreshed;
            public event EventHandler<EventArgs<MedicalCardType>> TypeCreated;
            public event EventHandler<EventArgs<MedicalCardType>> TypeRemoved;
            public event EventHandler<EventArgs<MedicalCardType>> TypeUpdated;
            public event EventHandler Updated;

            public IList<Macro> Macros { get; set; }
            public IList<MedicalCardType> MedicalCardTypes { get; set; }
            public override void RefreshData() { Refreshed(this, EventArgs.Empty); }
            public void Save() { Updated(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Insert and Delete each raise the event of the same name with the picture, and the model
        /// reacts to it for the patient in Patient.
        /// </summary>
        private class PictureManager : ManagerBox, IPictureManagerPresenter
        {
            public event EventHandler<EventArgs<Picture>> Deleted;
            public event EventHandler<EventArgs<Picture>> Inserted;
            public event EventHandler<EventArgs<Picture>> Updated;

            public Picture ItemToManage { get; set; }
            public Usage Usage { get; set; }
            public void Insert(Picture picture) { Inserted(this, new EventArgs<Picture>(picture)); }
            public void Delete(Picture picture) { Deleted(this, new EventArgs<Picture>(picture)); }
        }

        /// <summary>
        /// Display raises DisplayingPicture with the picture's ID. The test then expects the model
        /// to set DisplayedImage.
        /// </summary>
        private class PictureViewer : IPictureDisplayer
        {
            public event EventHandler AllPicturesLoading;
            public event EventHandler<EventArgs<long>> DisplayingPicture;

            public Image DisplayedImage { get; set; }
            public Picture[] Pictures { get; set; }
            public void Display(long id) { DisplayingPicture(this, new EventArgs<long>(id)); }
        }

        private class PrescriptionBox : ManagerBox, IPrescriptionManagerPresenter
        {
            public event EventHandler Updated;

            public void Save() { Updated(this, EventArgs.Empty); }
        }

        /// <summary>
        /// The searcher fills Found and then calls EndGuiWait. That call sets Done, and the test
        /// waits on Done before reading the results.
        /// </summary>
        private class PrescriptionFinder : ISearchBox<Prescription>
        {
            public event EventHandler<EventArgs<Prescription>> Searching;

            /// <summary>
            /// Starts unset. It is set only by EndGuiWait.
            /// </summary>
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public IList<Prescription> Found;

            public object Criterion { get; set; }
            public object SelectedItem { get { return null; } }
            public void StartGuiWait() { }
            public void Fill(IList<Prescription> items) { Found = items; }
            public void EndGuiWait() { Done.Set(); }
            public void WarnOnZeroResult() { }
            /// <summary>
            /// The Prescription sent with the event is empty. The searcher is expected to read the
            /// real query from Criterion.
            /// </summary>
            public void Search() { Searching(this, new EventArgs<Prescription>(new Prescription())); }
        }

        private class HistoryBox : ManagerBox, IPathologiesHistoryPresenter
        {
            public event EventHandler Updated;

            public void Save() { Updated(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Shared by the constructor and by StoredJohn to create and then read the patients.
        /// </summary>
        private readonly IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();
        private readonly Patient john = new Patient { FirstName = "John", LastName = "DOE", DateOfBirth = new DateTime(1980, 1, 2) };

        public ManagerTests()
        {
            // Every test begins with john stored, so a later read with Single expects to find
            // exactly this one row.
            patients.Create(john);
        }

        /// <summary>
        /// Opens StorePath again, then reads the only patient. The test compares this copy, and not
        /// the john instance it edited, with what it expects.
        /// </summary>
        private Patient StoredJohn()
        {
            DataStore.Open(StorePath);
            return patients.GetAllRows().Single();
        }

        [Fact]
        public void PatientRecordOffersTheListsAndStoresTheEditedRecord()
        {
            RepositoryFactory.Get<IInsuranceRepository>().Create(new Insurance { Title = "Mutual" });
            RepositoryFactory.Get<IInsuranceRepository>().Create(new Insurance { Title = "Aetna" });
            RepositoryFactory.Get<IReputationRepository>().Create(new Reputation { Title = "Friend" });
            RecordBox box = new RecordBox { Patient = john };
            // Only the model's subscriptions to the box's events are needed, so the instance is
            // not kept.
            new PatientDisplayerModel(box);

            box.OnPatientLoaded();
            box.RefreshData();
            // Insurances are offered sorted by title: Aetna comes before Mutual even though Mutual
            // was created first.
            Assert.Equal(new[] { "Aetna", "Mutual" }, box.Insurances.Select(insurance => insurance.Title));
            Assert.Equal("Friend", box.Reputations.Single().Title);
            // One load followed by one refresh gives a single RefreshGui call.
            Assert.Equal(1, box.GuiRefreshes);
            Assert.False(box.BackgroundWork);

            // Lower-case "Doe" is set on purpose. After the save, the stored last name is expected
            // back in upper case.
            john.LastName = "Doe";
            john.PlaceOfBirth = "Paris";
            // Index 1 of the sorted list is Mutual, which the stored insurance is checked against
            // below.
            john.Insurance = box.Insurances[1];
            john.Address = new Address { City = "Lyon" };
            box.Save();

            Patient stored = StoredJohn();
            Assert.Equal("DOE", stored.LastName);
            Assert.Equal("Paris", stored.PlaceOfBirth);
            Assert.Equal("Mutual", stored.Insurance.Title);
            Assert.Equal("Lyon", stored.Address.City);
            // After one Save, the stored Counter is expected to be 1.
            Assert.Equal(1, stored.Counter);
        }

        [Fact]
        public void PatientRecordRefusesADoctorItAlreadyHas()
        {
            IDoctorRepository doctors = RepositoryFactory.Get<IDoctorRepository>();
            DoctorType cardiologist = new DoctorType { Title = "Cardiologist" };
            doctors.Create(new Doctor { FirstName = "Greg", LastName = "House", Specialisation = cardiologist });
            doctors.Create(new Doctor { FirstName = "James", LastName = "Wilson", Specialisation = cardiologist });
            john.Add(doctors.GetAllRows().First(doctor => doctor.FirstName == "Greg"));
            patients.Update(john);

            // The doctor is matched by its ID, whichever instance the search box hands.
            Patient stored = StoredJohn();
            RecordBox box = new RecordBox { Patient = stored };
            PatientDisplayerModel model = new PatientDisplayerModel(box);
            // Opened again before the two lookups, so the doctors compared are read separately
            // from the ones loaded with stored.
            DataStore.Open(StorePath);
            Assert.False(model.CanAddDoctor(doctors.GetAllRows().First(doctor => doctor.FirstName == "Greg")));
            Assert.True(model.CanAddDoctor(doctors.GetAllRows().First(doctor => doctor.FirstName == "James")));
        }

        [Fact]
        public void PatientRecordDatePickerGivesBackATimeOffTheQuarterHours()
        {
            // The record's dates carry the time they were taken (e.g. a last update at 15:06),
            // while the minutes list holds only the quarters.
            using (Form form = new Form { BindingContext = new BindingContext() })
            {
                TitledDateTimePicker picker = new TitledDateTimePicker { ShowTime = false };
                form.Controls.Add(picker);

                picker.Value = new DateTime(2026, 12, 13, 15, 6, 30);
                // With ShowTime off, 15:06:30 comes back as 15:00:00. The hour is kept and the
                // minutes and seconds are dropped.
                Assert.Equal(new DateTime(2026, 12, 13, 15, 0, 0), picker.Value);
            }
        }

        [Fact]
        public void BmiManagerStoresAnEntryWithItsIndexAndRemovesIt()
        {
            BmiBox box = new BmiBox { Patient = john };
            new BmiModel(box);

            // Setting the patient's height and adding an entry does not reach the store until the
            // refresh the box raises below.
            john.Height = 180;
            john.Add(new BMI { Height = 180, Weight = 75 });
            box.RefreshData();

            Patient stored = StoredJohn();
            BMI bmi = Assert.Single(stored.BmiHistory);
            Assert.Equal(180, stored.Height);
            // 75 kg at 1.80 m gives 75 / (1.8 × 1.8) = 75 / 3.24 ≈ 23.148, which is stored rounded
            // to 23.15.
            Assert.Equal(23.15, bmi.Index);
            Assert.Equal("Normal", bmi.TextStatus);

            // Removal works on the stored copy, and the entry passed to Delete is the one read
            // back from the store.
            box.Patient = stored;
            box.Delete(bmi);
            Assert.Empty(StoredJohn().BmiHistory);
        }

        [Fact]
        public void BmiIndexIsTheWeightOverTheSquaredHeightInItsClass()
        {
            // 50 / 3.24 ≈ 15.43, below the normal range. The lines below give 90 / 3.24 ≈ 27.78
            // (overweight) and 100 / 3.24 ≈ 30.86 (obese).
            Assert.Equal(15.43, new BMI { Height = 180, Weight = 50 }.Index);
            Assert.Equal("Underweight", new BMI { Height = 180, Weight = 50 }.TextStatus);
            Assert.Equal("Overweight", new BMI { Height = 180, Weight = 90 }.TextStatus);
            Assert.Equal("Obese", new BMI { Height = 180, Weight = 100 }.TextStatus);
            // Without a height there is no index.
            Assert.Equal(0, new BMI { Weight = 75 }.Index);
        }

        [Fact]
        public void BmiInputRefusesAFutureDateAndValuesPastTheLimits()
        {
            // A date one day ahead, and height and weight each one past the limits accepted below,
            // 272 and 560, so all three checks fail.
            BmiForm form = new BmiForm { BmiToManage = new BMI { Date = DateTime.Now.AddDays(1), Height = 273, Weight = 561 } };
            BmiDisplayerModel model = new BmiDisplayerModel(form);

            Assert.False(model.ValidateData());
            // Failures come back in a fixed order: date, then height, then weight.
            Assert.Equal(new[] { BmiFailedOn.InsertDate, BmiFailedOn.TooBigHeight, BmiFailedOn.TooBigWeight }, form.Errors.ToArray());

            // No date is set here, so the default date does not count as a future one. Only the
            // too-small height (0) and weight (-1) are reported.
            form.BmiToManage = new BMI { Height = 0, Weight = -1 };
            Assert.False(model.ValidateData());
            Assert.Equal(new[] { BmiFailedOn.TooSmallHeight, BmiFailedOn.TooSmallWeight }, form.Errors.ToArray());

            // The limits themselves are allowed.
            form.BmiToManage = new BMI { Height = 272, Weight = 560 };
            Assert.True(model.ValidateData());
            Assert.Empty(form.Errors);
        }

        [Fact]
        public void BmiInputLeavesTheEntryAsItWasWhenARefusedEditIsCancelled()
        {
            BMI bmi = new BMI { Date = DateTime.Today, Height = 180, Weight = 75 };
            // Opened to update an existing entry. The OK click fails on the future date, so the
            // box stays open.
            using (BmiInput input = new BmiInput { BmiToManage = bmi, Usage = Usage.Update })
            {
                input.Show();
                Field<NumericUpDown>(input, "nud_Weight").Value = 80;
                Field<DateTimePicker>(input, "dtp_InsertDate").Value = DateTime.Today.AddDays(1);
                Field<Button>(input, "btn_OK").PerformClick();
                Assert.True(input.Visible);
            }
            // After the refused OK, the weight typed as 80 and the date moved to tomorrow are
            // expected to be absent from the BMI the caller passed in.
            Assert.Equal(75, bmi.Weight);
            Assert.Equal(DateTime.Today, bmi.Date);
        }

        [Fact]
        public void MedicalCardManagerOffersTypesAndMacrosAndStoresTheCards()
        {
            RepositoryFactory.Get<IMedicalCardTypeRepository>().Create(new MedicalCardType { Title = "Follow-up" });
            RepositoryFactory.Get<IMedicalCardTypeRepository>().Create(new MedicalCardType { Title = "Consultation" });
            RepositoryFactory.Get<IMacroRepository>().Create(new Macro { Title = "Hello", Text = "Dear $FirstName$," });
            CardBox box = new CardBox { Patient = john };
            new MedicalCardModel(box);

            box.RefreshData();
            // Card types are offered sorted by title, so index 0 below is Consultation.
            Assert.Equal(new[] { "Consultation", "Follow-up" }, box.MedicalCardTypes.Select(type => type.Title));
            Assert.Equal("Hello", box.Macros.Single().Title);

            MedicalCard card = new MedicalCard { Title = "Checkup", Type = box.MedicalCardTypes[0], Remark = "Feels fine." };
            john.MedicalCards.Add(card);
            // The second Save after the edit is expected to update the card already stored and not
            // add a second one. Assert.Single below checks this.
            box.Save();
            card.Remark = "Feels better.";
            box.Save();

            Patient stored = StoredJohn();
            MedicalCard storedCard = Assert.Single(stored.MedicalCards);
            Assert.Equal("Checkup", storedCard.Title);
            Assert.Equal("Feels better.", storedCard.Remark);
            Assert.Equal("Consultation", storedCard.Type.Title);

            box.Patient = stored;
            // Removing the card from the stored patient's list and saving is expected to delete it
            // from the store.
            stored.MedicalCards.Remove(storedCard);
            box.Save();
            Assert.Empty(StoredJohn().MedicalCards);
        }

        [Fact]
        public void PictureManagerAddsAPictureTheViewerShowsAndRemovesIt()
        {
            // Builds a real 20 × 10 PNG in memory, so the viewer later has bytes it can decode.
            byte[] png;
            using (Bitmap bitmap = new Bitmap(20, 10))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                png = stream.ToArray();
            }
            PictureManager box = new PictureManager { Patient = john };
            new PictureModel(box);

            box.Insert(new Picture { Title = "xray.png", Bytes = png });

            Patient stored = StoredJohn();
            Picture picture = Assert.Single(stored.Pictures);
            Assert.Equal("xray.png", picture.Title);
            // The stored bytes must equal the original ones exactly.
            Assert.Equal(png, picture.Bytes);

            PictureViewer viewer = new PictureViewer();
            new PictureDisplayModel(viewer);
            viewer.Display(picture.ID);
            // A width of 20 shows that the viewer decoded the stored bytes back into the original
            // bitmap.
            Assert.Equal(20, viewer.DisplayedImage.Width);

            box.Patient = stored;
            box.Delete(picture);
            Assert.Empty(StoredJohn().Pictures);
        }

        [Fact]
        public void PrescriptionManagerStoresThePrescriptionsByDateWithoutRepeatedDrugs()
        {
            Drug aspirin = new Drug { Title = "Aspirin", Type = new DrugType { Title = "Tablet" } };
            Drug ibuprofen = new Drug { Title = "Ibuprofen", Type = aspirin.Type };
            RepositoryFactory.Get<IDrugRepository>().Create(aspirin);
            RepositoryFactory.Get<IDrugRepository>().Create(ibuprofen);
            PrescriptionBox box = new PrescriptionBox { Patient = john };
            new PrescriptionModel(box);

            // As the manager adds it: a new prescription, then its drugs.
            Prescription today = new Prescription();
            john.Add(today);
            // Aspirin is added twice, yet the stored prescription below is expected to hold it
            // only once.
            today.Drugs.AddRange(new[] { aspirin, aspirin, ibuprofen });
            john.Add(new Prescription { CreationDate = DateTime.Today.AddDays(-30), Drugs = { ibuprofen } });
            box.Save();
            // One Save gives a single redraw of the view.
            Assert.Equal(1, box.GuiRefreshes);

            Prescription[] stored = StoredJohn().Prescriptions;
            // Prescriptions come back ordered by creation date, so the one from 30 days ago is
            // first and today's is second.
            Assert.Equal(new DateTime?[] { DateTime.Today.AddDays(-30), DateTime.Today }, stored.Select(prescription => prescription.CreationDate));
            // stored[1] is today's prescription, with the repeated Aspirin kept once.
            Assert.Equal(new[] { "Aspirin", "Ibuprofen" }, stored[1].Drugs.Select(drug => drug.Title));
        }

        [Fact]
        public void PrescriptionManagerKeepsARemarkTypedBeforeAnotherPrescriptionIsChosen()
        {
            john.Add(new Prescription { CreationDate = DateTime.Today.AddDays(-30) });
            john.Add(new Prescription { CreationDate = DateTime.Today });
            using (Phoenix.View.Management.PrescriptionManagerBox box = new Phoenix.View.Management.PrescriptionManagerBox { Patient = john })
            {
                box.Show();
                TreeView tree = Field<TreeView>(box, "tv_Prescriptions");
                // Selects the first prescription node and types a remark. Another node is chosen
                // next, before the save.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Field<TextBox>(box, "tb_Remarks").Text = "Twice a day";
                tree.SelectedNode = tree.Nodes[0].Nodes[1];
                // The save comes after the selection change, so the remark must have been kept
                // when the node changed.
                Field<ToolStripButton>(box, "tsb_Save").PerformClick();
            }

            Assert.Equal("Twice a day", StoredJohn().Prescriptions[0].Remark);
        }

        [Fact]
        public void PrescriptionSearchFindsThePatientsPrescriptionsBetweenTwoDates()
        {
            foreach (int days in new[] { -60, -30, 0 })
            {
                // Three prescriptions, made 60 and 30 days ago and today.
                john.Add(new Prescription { CreationDate = DateTime.Today.AddDays(days) });
            }
            patients.Update(john);
            PrescriptionFinder finder = new PrescriptionFinder();
            new PrescriptionSearcher(finder);

            // The range runs from 30 days ago to yesterday, so only the prescription from 30 days
            // ago falls inside it. The one from 60 days ago is too early and today's is too late.
            finder.Criterion = new PrescriptionSearcher.Criterion { Patient = john, FromDate = DateTime.Today.AddDays(-30), ToDate = DateTime.Today.AddDays(-1) };
            finder.Search();

            // Waits up to ten seconds for EndGuiWait. The assertion fails if the search does not
            // finish in that time.
            Assert.True(finder.Done.WaitOne(10000));
            Assert.Equal(DateTime.Today.AddDays(-30), finder.Found.Single().CreationDate);
        }

        [Fact]
        public void PrescriptionPdfIsWrittenWithTheDrugsNames()
        {
            DrugType tablet = new DrugType { Title = "Tablet" };
            Prescription prescription = new Prescription { Remark = "Twice a day" };
            prescription.Drugs.Add(new Drug { Title = "Aspirin", Type = tablet });
            prescription.Drugs.Add(new Drug { Title = "Ibuprofen", Type = tablet });
            // The previous default user is kept here and put back in the finally block.
            object user = AppContext.Context["DefaultUser"];
            AppContext.Context["PdfLayoutPath"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PdfLayout.ini");
            AppContext.Context["DefaultUser"] = new User { FirstName = "Ann", LastName = "Smith" };
            // The file the setting names by default, in the working folder.
            string path = Path.GetFullPath("Prescriptions.pdf");
            // Any file left from an earlier run is removed first, so the text read below can only
            // come from this build.
            File.Delete(path);

            try
            {
                RunClosingMessageBoxes(() => new PrescriptionPdf().BuildPdf(john, prescription));

                string text = PdfText(path);
                Assert.Contains("Aspirin", text);
                Assert.Contains("Ibuprofen", text);
            }
            finally
            {
                AppContext.Context["DefaultUser"] = user;
                File.Delete(path);
            }
        }

        [Fact]
        public void PathologiesHistoryStoresAnEventAndItsRemoval()
        {
            Pathology flu = new Pathology { Title = "Flu", Type = new PathologyType { Title = "Infection" } };
            RepositoryFactory.Get<IPathologyRepository>().Create(flu);
            HistoryBox box = new HistoryBox { Patient = john };
            new PathologiesHistoryModel(box);

            john.Add(new PathologicEvent { Pathology = flu, StartDate = DateTime.Today.AddDays(-7), EndDate = DateTime.Today });
            box.Save();

            Patient stored = StoredJohn();
            PathologicEvent storedEvent = Assert.Single(stored.Pathologies);
            Assert.Equal("Flu", storedEvent.Pathology.Title);
            // A start seven days ago and an end today are stored a whole seven days apart.
            Assert.Equal(7, (storedEvent.EndDate - storedEvent.StartDate).Days);

            box.Patient = stored;
            // Removing the event from the stored patient and saving is expected to delete it from
            // the store.
            stored.Remove(storedEvent);
            box.Save();
            Assert.Empty(StoredJohn().Pathologies);
        }

        [Fact]
        public void PathologicEventDialogShowsAndKeepsTheEventsOwnTypeAndPathology()
        {
            Pathology asthma = new Pathology { Title = "Asthma", Type = new PathologyType { Title = "Respiratory" } };
            Pathology angina = new Pathology { Title = "Angina", Type = new PathologyType { Title = "Cardiac" } };
            RepositoryFactory.Get<IPathologyRepository>().Create(asthma);
            RepositoryFactory.Get<IPathologyRepository>().Create(angina);
            PathologicEvent anginaEvent = new PathologicEvent { Pathology = angina, StartDate = DateTime.Today.AddDays(-7), EndDate = DateTime.Today };
            // As the pathologies history's Update... opens it.
            using (Phoenix.View.Management.PathologicEventCreator box = new Phoenix.View.Management.PathologicEventCreator(anginaEvent))
            {
                object shownType = null, shownPathology = null;
                // The handler reads what the two combo boxes show once the dialog is on screen. It
                // then posts the OK click with BeginInvoke, so the click runs after Shown returns,
                // inside ShowDialog's message loop, and closes the dialog with OK.
                box.Shown += (sender, e) =>
                {
                    shownType = Field<ComboBox>(box, "cb_PathologyType").SelectedItem;
                    shownPathology = Field<ComboBox>(box, "cb_Pathology").SelectedItem;
                    box.BeginInvoke(new Action(Field<Button>(box, "btn_OK").PerformClick));
                };

                Assert.Equal(DialogResult.OK, box.ShowDialog());
                // Assert.Same requires the very instances of the event's type and pathology, not
                // equal copies. After OK, the event must keep angina.
                Assert.Same(angina.Type, shownType);
                Assert.Same(angina, shownPathology);
                Assert.Same(angina, box.ItemToManage.Pathology);
            }
        }
    }
}
