/*
 * Persists pathology history edits: whenever the presenter raises Updated, the patient it
 * currently holds is written back through the patient repository; nothing is read or reloaded
 * here.
 */
using System;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;

namespace Phoenix.Model.Core.Management
{
    public class PathologiesHistoryModel
    {
        private IPathologiesHistoryPresenter presenter;

        private IPatientRepository repository = RepositoryFactory.Get<IPatientRepository>();

        public PathologiesHistoryModel(IPathologiesHistoryPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.Updated += new EventHandler(presenter_Updated);
        }

        private void presenter_Updated(object sender, EventArgs e)
        {
            repository.Update(presenter.Patient);
        }
    }
}
