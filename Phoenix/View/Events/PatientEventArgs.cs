namespace Phoenix.View.Events
{
    using Phoenix.Model.Bll.Domain;
    using System;

    /// <summary>
    /// Generic event args implementation for patient
    /// </summary>
    public class PatientEventArgs : EventArgs
    {
        #region Properties
        /// <summary>
        /// Gets the patient contained in this event args.
        /// </summary>
        public Patient Patient { get; private set; }
        #endregion

        /// <summary>
        /// Creates a new instance of PatientEventArgs.
        /// </summary>
        /// <param name="patient">The patient the event args contains.</param>
        public PatientEventArgs(Patient patient)
        {
            // Null is stored as given, without a check.
            this.Patient = patient;
        }
    }
}
