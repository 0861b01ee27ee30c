/*
 * Manages doctor records for a doctor input presenter. Inserted, Updated and Deleted run through
 * helper methods that upper-case the last name before passing the current ItemToManage to the base
 * class. The base writes to the doctor repository and notifies that data changed. Refreshed loads
 * the doctor types into the presenter's specialisation list. ValidateData checks the doctor's
 * fields and reports every failing rule through the presenter, not just the first.
 */
using System;

using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;
using Phoenix.Model.Management;

namespace Phoenix.Presenter.Management
{
    public class DoctorModel : Model.Management.Manager<Doctor>
	{
        private IDoctorInputPresenter presenter;

        public DoctorModel(IDoctorInputPresenter presenter)
            :base(RepositoryFactory.Get<IDoctorRepository>())
        {
            this.presenter = presenter;

            // Each handler reads presenter.ItemToManage when it runs, so it acts on the doctor
            // currently held by the presenter.
            this.presenter.Inserted += (sender, e) => InsertData();
            this.presenter.Updated += (sender, e) => UpdateData();
            this.presenter.Deleted += (sender, e) => DeleteData();
            this.presenter.Refreshed += (sender, e) => RefreshData();
        }

        /// <summary>
        /// Refreshes the data.
        /// </summary>
        public void RefreshData()
		{
            // Doctor types come from their own repository, sorted with the LastNameAscending
            // order.
            presenter.Specialisations = RepositoryFactory.Get<IDoctorTypeRepository>().GetAllRows(OrderBy.LastNameAscending);
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            // Every check runs even after one fails, so the presenter can show all errors at once.
            // The method returns false if any check cleared valid.
            bool valid = true;
            // Clearing first drops errors from an earlier pass that may since have been corrected.
            presenter.ClearError();
            if(presenter.ItemToManage.Specialisation==null)
            {
                presenter.SetError(DoctorFailOn.NoSpecialisation,
                    Translator.Translate("A doctor should have a specialisation!"));
                valid = false;
            }
            // City and street must not be numeric; the IsNumeric extension decides what counts as
            // a number.
            if (presenter.ItemToManage.Address.City.IsNumeric())
            {
                presenter.SetError(DoctorFailOn.CityIsNum,
                    Translator.Translate("The city's name couldn't be a number!"));
                valid = false;
            }
            if (presenter.ItemToManage.Address.Street.IsNumeric())
            {
                presenter.SetError(DoctorFailOn.StreetIsNum,
                    Translator.Translate("The street's name couldn't be a number!"));
                valid = false;
            }

            // Null and empty first names fail here; the numeric check below still runs on the same
            // value.
            if (string.IsNullOrEmpty(presenter.ItemToManage.FirstName))
            {
                presenter.SetError(DoctorFailOn.FirstNameIsEmpty,
                    Translator.Translate("The first name couldn't be a empty!"));
                valid = false;
            }

            if (presenter.ItemToManage.FirstName.IsNumeric())
            {
                presenter.SetError(DoctorFailOn.FirstNameIsNum,
                    Translator.Translate("The first name couldn't be a number!"));
                valid = false;
            }

            if (string.IsNullOrEmpty(presenter.ItemToManage.LastName))
            {
                presenter.SetError(DoctorFailOn.LastNameIsEmpty,
                    Translator.Translate("The last name couldn't be empty!"));
                valid = false;
            }

            // This reuses the LastNameIsEmpty key, so a numeric last name shows under the
            // empty-name error.
            if (presenter.ItemToManage.LastName.IsNumeric())
            {
                presenter.SetError(DoctorFailOn.LastNameIsEmpty,
                    Translator.Translate("The last name couldn't be a number!"));
                valid = false;
            }

            // An empty mobile number passes; any non-empty value must be numeric.
            if (!presenter.ItemToManage.MobilePro.IsNumeric() && !string.IsNullOrEmpty(presenter.ItemToManage.MobilePro))
            {
                presenter.SetError(DoctorFailOn.ProMobileIsNotValid,
                    Translator.Translate("The mobile phone number is not valid!"));
                valid = false;
            }

            // The mail is optional: only a non-empty address is checked with IsEmail.
            if (!string.IsNullOrEmpty(presenter.ItemToManage.Mail) && !presenter.ItemToManage.Mail.IsEmail())
            {
                presenter.SetError(DoctorFailOn.EmailIsNotValid,
                    Translator.Translate("The email is not valid!"));
                valid = false;
            }

            // This sets the specialisation error again under the same key with a second message.
            // It leaves valid unchanged; the first specialisation check already made it false.
            if(presenter.ItemToManage.Specialisation==null)
            {
                presenter.SetError(DoctorFailOn.NoSpecialisation,
                    Translator.Translate("The doctor should have a specialisation!"));
            }
            return valid;
        }

        #region Insertion, Deletion and Update
        private void DeleteData()
        {
            // A doctor still referenced elsewhere is kept. The error is set and the method returns
            // before the name is changed or anything is deleted.
            if (Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(DoctorFailOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }
            // The last name is upper-cased on the item even on delete, before the base deletes it
            // and notifies.
            this.PreprocessData(presenter.ItemToManage);
            base.Delete(presenter.ItemToManage);
        }

        private void InsertData()
        {
            // Insert and update both normalise the name first, so last names are stored in upper
            // case.
            this.PreprocessData(presenter.ItemToManage);
            base.Insert(presenter.ItemToManage);
        }

        private void PreprocessData(Doctor doctor)
        {
            // ToUpper follows the current culture's casing rules.
            doctor.LastName = doctor.LastName.ToUpper();
        }

        private void UpdateData()
        {
            this.PreprocessData(presenter.ItemToManage);
            base.Update(presenter.ItemToManage);
            AppContext.NotifyDataChanged();
        }
        #endregion
    }
}
