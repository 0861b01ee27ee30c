using System;
using System.Collections.Generic;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using log4net;
using StructureMap;

namespace Phoenix.Presenter.Sessions
{
    /// <summary>
    /// Contains the various managers associated with the loaded patients.
    /// </summary>
    public sealed class Session : IEquatable<Session>
    {
        #region Fields (3) 

        //Logger for the class.
        private readonly ILog Logger = LogManager.GetLogger(typeof (Session));

        /// <summary>
        /// Backing delegate for Modified, raised when the family manager reports a relation change.
        /// </summary>
        private EventHandler modified;
        /// <summary>
        /// Backing delegate for PatientSelected, raised when the family manager loads a related
        /// patient.
        /// </summary>
        private EventHandler<EventArgs<Patient>> patientSelected;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Builds every manager for the patient, in a fixed order, and subscribes to
        /// AppContext.DataChanged. A null patient fails the assertion.
        /// </summary>
        public Session(Patient patient)
        {
            Assert.IsNotNull(patient, "The patient shouldn't be null in the session.");
            Patient = patient;
            Managers = new List<IManager>();

            //Loads all the managers.
            //patient manager.
            IPatientManagerPresenter pm = ObjectFactory.GetInstance<IPatientManagerPresenter>();
            // Patient must be set before OnPatientLoaded, which runs on this patient.
            pm.Patient = patient;
            NotifyPatientLoaded(pm);
            Managers.Add(pm);

            //BMi Manager
            IBmiManagerPresenter bm = ObjectFactory.GetInstance<IBmiManagerPresenter>();
            bm.Patient = patient;
            Managers.Add(bm);

            //Family manager.
            IFamilyManagerPresenter family = ObjectFactory.GetInstance<IFamilyManagerPresenter>();
            // Handlers are attached before Patient is set, so events raised while the patient is
            // being assigned reach them.
            family.PatientLoading += (sender, e) => patientSelected.Raise(this, e);
            family.RelationDeleted += (sender, e) => modified.Raise(this);
            family.RelationInserted += (sender, e) => modified.Raise(this);
            family.RelationUpdated += (sender, e) => modified.Raise(this);
            family.Patient = patient;
            Managers.Add(family);

            //Medical card manager.
            IMedicalCardManagerPresenter mc = ObjectFactory.GetInstance<IMedicalCardManagerPresenter>();
            mc.Patient = patient;
            Managers.Add(mc);

            //Picture manager.
            IPictureManagerPresenter pictureManager = ObjectFactory.GetInstance<IPictureManagerPresenter>();
            pictureManager.Patient = patient;
            // The picture manager starts in insert mode.
            pictureManager.Usage = Helpers.Usage.Insert;
            Managers.Add(pictureManager);

            //Prescription manager.
            IPrescriptionManagerPresenter prescription = ObjectFactory.GetInstance<IPrescriptionManagerPresenter>();
            prescription.Patient = patient;
            Managers.Add(prescription);

            //Pathologies
            IPathologiesHistoryPresenter ph = ObjectFactory.GetInstance<IPathologiesHistoryPresenter>();
            ph.Patient = patient;
            Managers.Add(ph);

            //Other managers...
            foreach (IManager plugin in AppContext.SessionPlugins)
            {
                // Plugins come from AppContext.SessionPlugins, which the start fills with new
                // instances before each session is loaded, so each session sets the patient of its
                // own. If no plugins were configured the array is null and this loop throws.
                plugin.Patient = patient;
                Managers.Add(plugin);
            }

            //When data change in the AppContext.
            AppContext.DataChanged += OnDataChanged;
        }

        #endregion Constructors 

        #region Events (2)

        /// <summary>
        /// Triggered when the session is modified.
        /// </summary>
        public event EventHandler Modified
        {
            add { modified += value; }
            remove { modified -= value; }
        }

        /// <summary>
        /// Triggered when the session selects a patient.
        /// </summary>
        public event EventHandler<EventArgs<Patient>> PatientSelected
        {
            add { patientSelected += value; }
            remove { patientSelected -= value; }
        }

        #endregion

        #region Properties (3) 

        /// <summary>
        /// Gets a value indicating whether this instance is closed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is closed; otherwise, <c>false</c>.
        /// </value>
        public bool IsClosed { get; private set; }

        /// <summary>
        /// Gets the managers.
        /// </summary>
        public List<IManager> Managers { get; private set; }

        /// <summary>
        /// Gets the patient.
        /// </summary>
        public Patient Patient { get; private set; }

        #endregion Properties 

        #region Methods (6) 

        /// <summary>
        /// Close this instance.
        /// </summary>
        public void Close()
        {
            // Patient.ID is logged to show which session is being closed.
            Logger.Debug(string.Format("Closing session {0}", Patient.ID));


            //Close the session.
            IsClosed = true;
            // Every manager is shut down, even when the session was already closed. The
            // DataChanged subscription is removed, so a closed session no longer refreshes its managers.
            AppContext.DataChanged -= OnDataChanged;
            foreach (IManager manager in Managers)
                manager.ShutDown();
        }

        #region IEquatable<Session> Members

        /// <summary>
        /// Equalses the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns></returns>
        public bool Equals(Session other)
        {
            // Sessions are equal when they belong to the same patient ID. A null argument throws
            // here.
            return Patient.ID == other.Patient.ID;
        }

        #endregion

        /// <summary>
        /// Refreshs the data.
        /// </summary>
        public void RefreshData()
        {
            // Called for every data change in the application while the session is subscribed.
            foreach (IManager manager in Managers)
                manager.RefreshData();
        }

        /// <summary>
        /// Converts to string.
        /// </summary>
        public override string ToString()
        {
            return "Session of: " + Patient;
        }

        /// <summary>
        /// Notifies the patient was loaded.
        /// </summary>
        /// <param name="pm">Patient manager presenter.</param>
        private void NotifyPatientLoaded(IPatientManagerPresenter pm)
        {
            try
            {
                // Exceptions are logged as warnings so a failing patient manager does not stop the
                // constructor.
                pm.OnPatientLoaded();
            }
            catch(Exception ex)
            {
                Logger.Warn("Failed to notify the patient was loaded",ex);
            }
        }

        /// <summary>
        /// Handles a data change in the AppContext.
        /// </summary>
        private void OnDataChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        #endregion Methods 
    }
}
