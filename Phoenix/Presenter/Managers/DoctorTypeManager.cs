/*
 * Presents a doctor-type view: Inserted and Updated each run ValidateData against the view's
 * ItemToManage and, only when it passes, store the event's DoctorType and close the view; on
 * failure the view stays open with its errors set. Exists reports whether the repository's Search
 * finds at least one match.
 */
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Model.Management;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Interface;
using Phoenix.View.Interfaces;
using Phoenix.Translation;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    public class DoctorTypeManager : Manager<DoctorType>
    {
        IDoctorTypeManager view;

        public DoctorTypeManager(IDoctorTypeManager view)
            : base(RepositoryFactory.Get<Model.Bll.Interface.IDoctorTypeRepository>())
        {
            this.view = view;
            this.view.Inserted += new System.EventHandler<EventArgs<DoctorType>>(presenter_Inserted);
            this.view.Updated += new System.EventHandler<EventArgs<DoctorType>>(presenter_Updated);
        }

        public bool Exists(DoctorType doctorType)
        {
            // Search is not part of IRepository<T>, so the stored repository is cast back to the
            // doctor-type interface it was resolved as in the constructor.
            return ((IDoctorTypeRepository)Repository).Search(doctorType).Count > 0;
        }

        #region implementation

        public override bool ValidateData()
        {
            float parse;
            bool result = true;

            // Compares with string.Empty only, so a null title passes this check, and since
            // float.TryParse returns false for null it passes the next one too.
            if(view.ItemToManage.Title == string.Empty)
            {
                view.SetError(DoctorTypeFailOn.Title, Translator.Translate("The specialisation couldn't be empty."));
                result = false;
            }
            // Any title that parses as a float, such as "12.5", is rejected under the same Title
            // key as an empty one.
            if(float.TryParse(view.ItemToManage.Title, out parse))
            {
                view.SetError(DoctorTypeFailOn.Title, Translator.Translate("The specialisation couldn't be a number."));
                result = false;
            }
            if(float.TryParse(view.ItemToManage.Remark, out parse))
            {
                view.SetError(DoctorTypeFailOn.RemarkIsNumber, Translator.Translate("The remark for the specialisation couldn't be a number."));
                result = false;
            }

            return result;
        }

        #endregion

        private void presenter_Inserted(object sender, EventArgs<DoctorType> e)
        {
            if (ValidateData())
            {
                Insert(e.Data);
                view.Close();
            }
        }

        private void presenter_Updated(object sender, EventArgs<DoctorType> e)
        {
            if(ValidateData())
            {
                Update(e.Data);
                view.Close();
            }
        }
    }
}
