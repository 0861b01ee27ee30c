/*
 * Saves newly entered patients: the constructor subscribes to the presenter's Inserted event, and
 * each event's data goes straight to the patient repository's Create.
 */
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Core.Management
{
    public class PatientInserterModel
    {
        #region Fields (2)

        private IPatientInserterPresenter presenter;
        private IPatientRepository repository = RepositoryFactory.Get<IPatientRepository>();

        #endregion Fields 

        public PatientInserterModel(IPatientInserterPresenter presenter)
        {
            this.presenter = presenter;

            // The lambda captures this model, so the presenter keeps it alive, and it is never
            // unsubscribed.
            this.presenter.Inserted += (sender, e) => this.repository.Create(e.Data);
        }
    }
}
