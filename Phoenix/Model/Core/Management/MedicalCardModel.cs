/*
 * Keeps a medical card manager presenter in step with three repositories. Each presenter event
 * (type created, removed or updated, or patient updated) makes one repository write and then
 * reloads the presenter's lists, so the view shows stored state after a change; the refresh event
 * only reloads. Field initializers run before the constructor body, so each repository exists
 * before any handler can fire.
 */
using System;
using System.Linq;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Model.Core.Management
{
    public class MedicalCardModel
    {
        private IMedicalCardManagerPresenter presenter;

        public MedicalCardModel(IMedicalCardManagerPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.Refreshed += delegate
            {
                RefreshData();
            };

            this.presenter.TypeCreated += delegate (object sender, Phoenix.Helpers.Misc.EventArgs<MedicalCardType> e)
            {
                CreateType(e.Data);
            };

            this.presenter.TypeRemoved += delegate (object sender, Phoenix.Helpers.Misc.EventArgs<MedicalCardType> e)
            {
                RemoveType(e.Data);
            };

            this.presenter.TypeUpdated += delegate (object sender, Phoenix.Helpers.Misc.EventArgs<MedicalCardType> e)
            {
                UpdateType(e.Data);
            };

            this.presenter.Updated += delegate
            {
                UpdatePatient();
            };
        }

        private void CreateType(MedicalCardType toAdd)
        {
            mcTypeRepository.Create(toAdd);
            RefreshData();
        }

        private void RefreshData()
        {
            // Card types are sorted by title, for example Blood, Cardio, X-ray, and copied to a
            // list; macros are passed on in repository order.
            presenter.MedicalCardTypes = mcTypeRepository.GetAllRows().OrderBy(type => type.Title).ToList();
            presenter.Macros = macroRepository.GetAllRows();
        }

        private void RemoveType(MedicalCardType toRemove)
        {
            mcTypeRepository.Delete(toRemove);
            RefreshData();
        }

        private void UpdatePatient()
        {
            // The patient is read from the presenter at event time, so it must be set before
            // Updated is raised.
            patientRepository.Update(presenter.Patient);
            RefreshData();
        }

        private void UpdateType(MedicalCardType toUpdate)
        {
            mcTypeRepository.Update(toUpdate);
            RefreshData();
        }

        private IMacroRepository macroRepository = RepositoryFactory.Get<IMacroRepository>();
        private IMedicalCardTypeRepository mcTypeRepository = RepositoryFactory.Get<IMedicalCardTypeRepository>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
    }
}
