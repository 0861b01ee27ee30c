using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    /// <summary>
    ///  Acts as intermediatory between a doctor view and the database.
    /// </summary>
    public interface IDoctorInputPresenter
    {
        /// <summary>
        /// Triggered when a doctor has been deleted.
        /// </summary>
        event EventHandler Deleted;

        /// <summary>
        /// Triggered when a new doctor has been inserted.
        /// </summary>
        event EventHandler Inserted;

        /// <summary>
        /// Triggered when a doctor has been refreshed.
        /// </summary>
        event EventHandler Refreshed;

        /// <summary>
        /// Triggered when a doctor has been updated.
        /// </summary>
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets the doctor to manage.
        /// </summary>
        /// <value>The doctor to manage.</value>
        Doctor ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the specialisations.
        /// </summary>
        /// <value>The specialisations.</value>
        List<DoctorType> Specialisations { get; set; }

        /// <summary>
        /// Gets or sets the usage for this presenter.
        /// </summary>
        /// <value>The usage.</value>
        Usage Usage { get; set; }

        /// <summary>
        /// Clears any previously threw error.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Close this presenter.
        /// </summary>
        void Close();

        /// <summary>
        /// Sets the error for a specific failure.
        /// </summary>
        /// <param name="failed">Failure.</param>
        /// <param name="message">Message.</param>
        void SetError(DoctorFailOn failed, string message);
    }

    #region "Enum"

    /// <summary>
    /// Enumerate the field on which the insertion failed
    ///</summary>
    public enum DoctorFailOn
    {
        /// <summary>
        /// If the last name is a number.
        /// </summary>
        LastNameIsNum,

        /// <summary>
        /// If the last name is empty.
        /// </summary>
        LastNameIsEmpty,

        /// <summary>
        /// If the first name is a number.
        /// </summary>
        FirstNameIsNum,

        /// <summary>
        /// If the first name is empty.
        /// </summary>
        FirstNameIsEmpty,

        /// <summary>
        /// If the email is not valid.
        /// </summary>
        EmailIsNotValid,

        /// <summary>
        /// If the pro phone number is not valid.
        /// </summary>
        ProPhoneIsNotValid,

        /// <summary>
        /// if the pro mobile number is not valid.
        /// </summary>
        ProMobileIsNotValid,

        /// <summary>
        /// If the street is a number.
        /// </summary>
        StreetIsNum,

        /// <summary>
        /// If the city is a number.
        /// </summary>
        CityIsNum,

        /// <summary>
        /// If the postal code is not valid.
        /// </summary>
        PostalCode,

        /// <summary>
        /// If no specialisation was selected.
        /// </summary>
        NoSpecialisation,

        /// <summary>
        /// If the doctor is referenced.
        /// </summary>
        Referenced
    }

    #endregion
}
