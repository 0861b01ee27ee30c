using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Events
{
    /// <summary>
    /// Event argument for the loading of a patient.
    /// </summary>
    public class PatientEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientEventArgs"/> class.
        /// </summary>
        /// <param name="patient">The patient.</param>
        public PatientEventArgs(Patient patient)
        {
            // The patient may be null; it is stored as it is.
            Patient = patient;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the patient.
        /// </summary>
        /// <value>The patient.</value>
        public Patient Patient { get; private set; }

        #endregion
    }
}
