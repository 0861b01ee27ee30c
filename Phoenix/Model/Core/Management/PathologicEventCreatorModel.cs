/*
 * Serves a presenter that creates pathologic events. On Refreshed it loads every pathology type
 * into the presenter. When a type is selected, it fills the presenter's pathology list from the
 * event repository filtered by that type. ValidateData is called from outside and reports problems
 * to the presenter through SetError.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;

namespace Phoenix.Model.Core.Management
{
    public class PathologicEventCreatorModel
    {
        private IPathologicEventCreatorPresenter presenter;
        private IPathologyTypeRepository ptypeRepository = RepositoryFactory.Get<IPathologyTypeRepository>();
        private IPathologicEventRepository eventRepository = RepositoryFactory.Get<IPathologicEventRepository>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();

        public PathologicEventCreatorModel(IPathologicEventCreatorPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.TypeSelected += presenter_TypeSelected;
            this.presenter.Refreshed += (sender, e) => this.Refresh();
        }

        /// <summary>
        /// Validates the given pathologic event
        /// </summary>
        /// <param name="item">the item to verify</param>
        /// <returns>True if the item is acceptable, false otherwise</returns>
        public bool ValidateData(PathologicEvent item)
        {
            // Every check runs even after one fails, so one item can produce several errors on the
            // presenter. The result is false if any check set an error.
            bool valid = true;
            if (item.EndDate < item.StartDate)
            {
                this.presenter.SetError(PathologicEventFailedOn.EndDateBeforeStartDate, Translator.Translate("The end date is before the start date."));
                valid = false;
            }

            if (item.Pathology == null)
            {
                this.presenter.SetError(PathologicEventFailedOn.WithoutPathology, "There is no pathology in the event.");
                valid = false;
            }

            // Checked only when a pathology exists, so a missing pathology yields one error rather
            // than two.
            if ((item.Pathology != null) && (item.Pathology.Type == null))
            {
                this.presenter.SetError(PathologicEventFailedOn.WithoutPathologyType, "The pathology type is not set.");
                valid = false;
            }

            // Only the end date is compared, against midnight at the start of tomorrow. With today
            // as the 10th, an end date of the 11th at 00:00 passes, while the 11th at 00:01 fails.
            if (item.EndDate > DateTime.Today.AddDays(1))
            {
                if (item.EndDate > DateTime.Today.AddDays(1))
                {
                    this.presenter.SetError(PathologicEventFailedOn.DateInFuture, "At least in of the date is in the future");
                    valid = false;
                }
            }

            return (valid);
        }

        /// <summary>
        /// Refresh the pathology list
        /// </summary>
        private void presenter_TypeSelected(object sender, EventArgs<PathologyType> e)
        {
            // Replaces the presenter's list with whatever FindByType returns for the type carried
            // in e.Data.
            this.presenter.Pathologies = eventRepository.FindByType(e.Data);
        }

        /// <summary>
        /// Refresh the data of the presenter
        /// </summary>
        private void Refresh()
        {
            // Loads all pathology types into the presenter without refreshing its GUI.
            this.presenter.PathologyTypes = this.ptypeRepository.GetAllRows();
        }
    }
}
