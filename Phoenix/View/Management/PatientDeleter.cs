/*
 * A captcha dialog that confirms removal of a patient. A correct code raises Deleted with the
 * patient held in ItemToDelete; a wrong code shows an exclamation message, and the base class then
 * draws a new code. The dialog only raises the event and leaves removing the patient to its
 * subscribers.
 */
using System;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management
{
    public class PatientDeleter : CaptchaBox, IDeleter<Patient>
    {
        #region Fields

        private PatientDeleterModel model;
        /// <summary>
        /// The field starts as a new Patient, so Deleted is raised even if ItemToDelete is never
        /// set.
        /// </summary>
        private Patient patient = new Patient();

        #endregion

        #region Contruction

        public PatientDeleter()
        {
            model = new PatientDeleterModel(this);
            // Subscribed once, so a new ItemToDelete adds no second handler.
            ConfirmationFailed += (sender, e) => { MessageBoxes.Exclamation("The code is incorrect!"); };
            // The handler reads the patient field when the event is raised, not the value at
            // subscription time.
            ConfirmationSucceeded += (sender, e) => { OnDeleted(patient); };
        }

        #endregion

        #region Deleted event

        public event EventHandler<EventArgs<Patient>> Deleted;

        #endregion

        #region ItemToDelete (property)

        public Patient ItemToDelete
        {
            get
            {
                return patient;
            }
            set
            {
                patient = value;
            }
        }

        #endregion

        #region Triggers event

        private void OnDeleted(Patient patient)
        {
            // A null ItemToDelete suppresses Deleted, yet the base class still closes the dialog
            // after a correct code.
            if (patient != null)
                Deleted.Raise(this, new EventArgs<Patient>(patient));
        }

        #endregion
    }
}
