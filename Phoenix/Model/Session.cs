/*
 * Holds one patient's session together with optional managers for that patient's data. Save and
 * Close each go through the same six managers in the same order, skipping any that fail the
 * IsNotNull check, and Close then marks the session as closed. Two sessions count as equal when
 * their patients share an ID.
 */
using System;
using Phoenix.Bll.Domain;
using Phoenix.Helpers.Misc;

namespace Phoenix.Model
{
    public sealed class Session : IEquatable<Session>, IManager
    {
        #region Attributes

        /// <summary>
        /// Becomes true only at the end of Close; Save does not look at it.
        /// </summary>
        public bool IsClosed { get; private set; }
        public IMedicalCardManager MedicalCardManager { get; private set; }
        public IMeetingManager MeetingManager { get; private set; }
        public IPathologyManager PathologyManager { get; private set; }
        public Patient Patient { get; private set; }
        public IPatientManager PatientManager { get; private set; }
        public IPictureManager PictureManager { get; private set; }
        public IPrescriptionManager PrescriptionManager { get; private set; }

        #endregion

        #region Constructors

        public Session(Patient patient)
        {
            Patient = patient;
        }

        #endregion

        #region Methods

        public void Close()
        {
            
            // Each manager is optional, so one that fails the IsNotNull check is skipped rather
            // than closed.
            if (MedicalCardManager.IsNotNull())
            {
                MedicalCardManager.Close();
            }
            if (MeetingManager.IsNotNull())
            {
                MeetingManager.Close();
            }
            if (PathologyManager.IsNotNull())
            {
                PathologyManager.Close();
            }
            if (PatientManager.IsNotNull())
            {
                PatientManager.Close();
            }
            if (PictureManager.IsNotNull())
            {
                PictureManager.Close();
            }
            if (PrescriptionManager.IsNotNull())
            {
                PrescriptionManager.Close();
            }

            // Set last, so it only turns true once the Close call of every present manager has
            // returned without throwing.
            IsClosed = true;
        }

        /// <summary>
        /// Compares patient IDs only, so two sessions for the same patient are equal even when
        /// their managers differ.
        /// </summary>
        public bool Equals(Session other)
        {
            if (Patient.ID == other.Patient.ID)
            {
                return true;
            }
            return false;
        }

        public void Save()
        {
            // Same skip rule as Close, so a missing manager simply has nothing saved.
            if (MedicalCardManager.IsNotNull())
            {
                MedicalCardManager.Save();
            }
            if (MeetingManager.IsNotNull())
            {
                MeetingManager.Save();
            }
            if (PathologyManager.IsNotNull())
            {
                PathologyManager.Save();
            }
            if (PatientManager.IsNotNull())
            {
                PatientManager.Save();
            }
            if (PictureManager.IsNotNull())
            {
                PictureManager.Save();
            }
            if (PrescriptionManager.IsNotNull())
            {
                PrescriptionManager.Save();
            }
        }

        /// <summary>
        /// Shows the session as the text of its patient.
        /// </summary>
        public override string ToString()
        {
            return Patient.ToString();
        }

        #endregion
    }
}
