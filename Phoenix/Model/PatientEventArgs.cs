using System;
using Phoenix.Bll.Domain;

namespace Phoenix.Model
{
    /// <summary>
    /// EventArgs that contains a patient
    /// </summary>
    public class PatientEventArgs : EventArgs
    {
        public PatientEventArgs(Patient patient)
        {
            Patient = patient;
        }

        /// <summary>
        /// Set only by the constructor, so handlers can read the patient but not swap it.
        /// </summary>
        public Patient Patient { get; private set; }

    }
}
