namespace Phoenix.View.Sessions
{
    using log4net;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using Phoenix.View.Interfaces;
    using StructureMap;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a user session. A session is a group of tabs (managers) which are showing data. A session is the most general context of a patient.
    /// </summary>
    public sealed class Session : IEquatable<Session>
    {   
        #region Fields

        private readonly ILog Logger = log4net.LogManager.GetLogger(typeof(Session));
        private EventHandler modifiedHandler;
        private EventHandler<EventArgs<Patient>> patientSelectedHandler;
        private bool isClosed;

        #endregion

        #region Events

        /// <summary>
        /// Event fired when field is changed by user and data should be repopulated
        /// </summary>
        public event EventHandler Modified
        {
            add
            {
                this.modifiedHandler += value;
            }

            remove
            {
                this.modifiedHandler -= value;
            }
        }

        /// <summary>
        /// Event fired when a new patient is selected
        /// </summary>
        public event EventHandler<EventArgs<Patient>> PatientSelected
        {
            add
            {
                this.patientSelectedHandler += value;
            }

            remove
            {
                this.patientSelectedHandler -= value;
            }
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gets whether or not this session was closed by the user.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return this.isClosed;
            }

            private set
            {
                this.isClosed = value;
            }
        }

        /// <summary>
        /// Gets all the managers that are working on this patient.
        /// </summary>
        public List<IManager> Managers { get; private set; }

        /// <summary>
        /// Gets the current selected patient in this session.
        /// </summary>
        public Patient Patient { get; private set; }
        
        #endregion
        /// <summary>
        /// Builds one manager per tab in a fixed order: patient details, BMI, family, medical card.
        /// Close and Refresh walk the managers in this same order.
        /// </summary>
        public Session(Patient patient)
        {
            this.Patient = patient;
            this.Managers = new List<IManager>(); 
            // The patient manager opens in Update mode because the session always starts from a
            // patient that already exists.
            IPatientManager patientManager = ObjectFactory.GetInstance<IPatientManager>();
            patientManager.ItemToManage = patient;
            patientManager.Usage = Usage.Update;

            // Raise is called on the handler field, which stays null until a listener subscribes.
            // Whether Raise accepts a null handler depends on Raise itself.
            patientManager.Updated += (sender, e) =>
                this.modifiedHandler.Raise(this);
            
            this.Managers.Add(patientManager);

            IBmiManager bmiManager = ObjectFactory.GetInstance<IBmiManager>();
            bmiManager.Patient = patient;
            this.Managers.Add(bmiManager);

            IFamilyManager familyManager = ObjectFactory.GetInstance<IFamilyManager>();
            // Loading a relative from the family tab is passed upward as PatientSelected. This
            // lets the owner open another session instead of changing this one.
            familyManager.PatientLoading += (sender, e) =>
                this.patientSelectedHandler.Raise(this, e);
            familyManager.RelationDeleted += (sender, e) =>
                this.modifiedHandler.Raise(this);
            familyManager.RelationInserted += (sender, e) =>
                this.modifiedHandler.Raise(this);
            familyManager.RelationUpdated += (sender, e) =>
                this.modifiedHandler.Raise(this);
            // Events are wired before the Patient is assigned, so a load that fires when the
            // patient is set still reaches this session.
            familyManager.Patient = patient;
            this.Managers.Add(familyManager);
            
            IMedicalCardManager medicalManager = ObjectFactory.GetInstance<IMedicalCardManager>();
            medicalManager.Patient = patient;
            this.Managers.Add(medicalManager);
        }
        
        /// <summary>
        /// Closes this session. To be closed a session means that all forms are closed and related managers are disposed.
        /// </summary>
        public void Close()
        {
            // Patient must not be null here, since its ID is read for the log message.
            this.Logger.Debug(string.Format("Closing session {0}", this.Patient.ID));
            // IsClosed is set before the managers close, so a flag check made during a manager's
            // Close already sees the session as closed.
            this.IsClosed = true;

            foreach (IManager manager in this.Managers)
            {
                // Only managers that implement IClosableBox are closed. The others are logged and
                // skipped. In the constructor, only the medical card manager is not declared
                // closable.
                IClosableBox closable = manager as IClosableBox;

                if (closable != null)
                {
                    closable.Close();
                    this.Logger.Debug(string.Format("Closing '{0}'", closable.GetType()));
                }
                else
                {
                    this.Logger.Debug(string.Format("'{0}' is not a IClosableBox", manager.GetType()));
                }
            }
        }

        /// <summary>
        /// Two sessions are equal when their patients have the same ID. A null argument throws.
        /// GetHashCode and Equals(object) are not overridden, so hashed collections still compare
        /// by reference.
        /// </summary>
        public bool Equals(Session other)
        {
            return this.Patient.ID == other.Patient.ID;
        }

        /// <summary>
        /// Refreshes all the mangerss of this session.
        /// </summary>
        public void Refresh()
        {
            foreach (IManager manager in this.Managers)
            {
                manager.RefreshData();
            }
        }

        public override string ToString()
        {
            return "Session of: " + this.Patient;
        }
    }
}
