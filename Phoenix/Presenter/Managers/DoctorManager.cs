/*
 * Presenter for adding and editing doctors. The constructor subscribes to the view's Inserted,
 * Updated and LoadingData events. Inserted and Updated take the doctor carried in the event args,
 * upper-case its last name and pass it to the base Insert or Update. LoadingData fills
 * view.Specialisations with all doctor types sorted by title. ValidateData checks
 * view.ItemToManage rather than the event's doctor, clearing earlier errors, marking each failure
 * on the view and returning true only if none failed.
 */
using System;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Translation;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    /// <summary>
    /// Doctor presenter class. Manage the doctor insertion and updating.
    /// </summary>
    public class DoctorManager : Manager<Doctor>
    {
        #region Fields

        private IDoctorManager view;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DoctorManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public DoctorManager(IDoctorManager view)
            : base(RepositoryFactory.Get<IDoctorRepository>())
        {
            this.view = view;
            // Both handlers work on EventArgs<Doctor>.Data, not on ItemToManage.
            this.view.Inserted += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Doctor>>(presenter_Inserted);
            this.view.Updated += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Doctor>>(presenter_Updated);
            this.view.LoadingData += new EventHandler(view_Loading);
        }
        #endregion

        #region Methods

        public void RefreshData()
        {
            // The list is re-read from the repository on every call, ordered by OrderBy.Title.
            view.Specialisations = RepositoryFactory.Get<IDoctorTypeRepository>().GetAllRows(
                    Model.Bll.Interface.OrderBy.Title);
        }

        /// <summary>
        /// Validates the doctor before insertion.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            bool isSucces = true;
            // Earlier marks are removed, so only this run's failures stay visible.
            this.view.ClearError();

            if (this.view.ItemToManage.Specialisation == null)
            {
                view.Invalidate(DoctorFailOn.NoSpecialisation, 
                    "A doctor should have a specialisation!".Translate());

                isSucces = false;
            }

            // Address is dereferenced directly, so ItemToManage must carry an Address before
            // validation. A city or street that IsNumeric accepts as a number is rejected.
            if (view.ItemToManage.Address.City.IsNumeric())
            {
                view.Invalidate(DoctorFailOn.CityIsNum, 
                    "The city's name couldn't be a number!".Translate());

                isSucces = false;
            }

            if (view.ItemToManage.Address.Street.IsNumeric())
            {
                view.Invalidate(DoctorFailOn.StreetIsNum,
                    "The street's name couldn't be a number!".Translate());

                isSucces = false;
            }

            // The empty check and the numeric check both run for each name, so one field can raise
            // two marks in a single call.
            if (string.IsNullOrEmpty(view.ItemToManage.FirstName))
            {
                view.Invalidate(DoctorFailOn.FirstNameIsEmpty,
                    "The first name couldn't be a empty!".Translate());

                isSucces = false;
            }

            if (view.ItemToManage.FirstName.IsNumeric())
            {
                view.Invalidate(DoctorFailOn.FirstNameIsNum,
                    "The first name couldn't be a number!".Translate());

                isSucces = false;
            }

            if (string.IsNullOrEmpty(view.ItemToManage.LastName))
            {
                view.Invalidate(DoctorFailOn.LastNameIsEmpty, 
                    "The last name couldn't be empty!".Translate());

                isSucces = false;
            }

            if (view.ItemToManage.LastName.IsNumeric())
            {
                view.Invalidate(DoctorFailOn.LastNameIsEmpty,
                    "The last name couldn't be a number!".Translate());
                isSucces = false;
            }

            // Phone numbers are optional: an empty or null value passes, and a non-empty one must
            // satisfy IsNumeric.
            if (!view.ItemToManage.MobilePro.IsNumeric() && !string.IsNullOrEmpty(view.ItemToManage.MobilePro))
            {
                view.Invalidate(DoctorFailOn.ProMobileIsNotValid,
                    "The mobile phone number is not valid!".Translate());

                isSucces = false;
            }

            if (!view.ItemToManage.PhonePro.IsNumeric() && !string.IsNullOrEmpty(view.ItemToManage.PhonePro))
            {
                view.Invalidate(DoctorFailOn.ProPhoneIsNotValid,
                    "The phone number is not valid!".Translate());

                isSucces = false;
            }

            // Only the exact empty string skips the format check; any other value is passed to
            // Validator.IsEmail.
            if (view.ItemToManage.Mail != string.Empty && !Validator.IsEmail(view.ItemToManage.Mail))
            {
                view.Invalidate(DoctorFailOn.EmailIsNotValid,
                    "The email is not valid!".Translate());

                isSucces = false;
            }

            // This second specialisation check adds another NoSpecialisation mark but leaves
            // isSucces as the first check already set it.
            if (view.ItemToManage.Specialisation == null)
            {
                view.Invalidate(DoctorFailOn.NoSpecialisation,
                    "The doctor should have a specialisation!".Translate());
            }

            return isSucces;
        }

        private void PreprocessData(Doctor doctor)
        {
            // Last names are stored in upper case, so "abc" becomes "ABC", using the current
            // culture's casing rules.
            doctor.LastName = doctor.LastName.ToUpper();
        }
        #endregion

        #region Controller's events
        /// <summary>
        /// Handles the Inserted event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Doctor&gt;"/> instance containing the event data.</param>
        private void presenter_Inserted(object sender, Phoenix.Helpers.Misc.EventArgs<Doctor> e)
        {
            // Upper-casing comes before Insert, so the stored last name is already converted.
            PreprocessData(e.Data);
            Insert(e.Data);
        }

        /// <summary>
        /// Handles the Updated event of the control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Doctor&gt;"/> instance containing the event data.</param>
        private void presenter_Updated(object sender, Phoenix.Helpers.Misc.EventArgs<Doctor> e)
        {
            // The same conversion is applied before Update, so edited doctors keep upper-case last
            // names too.
            PreprocessData(e.Data);
            Update(e.Data);
        }

        private void view_Loading(object sender, EventArgs e)
        {
            // Loading only refreshes the specialisation list; no doctor data is read or written
            // here.
            RefreshData();
        }
        #endregion
    }
}
