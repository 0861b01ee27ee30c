using System;
using Phoenix.Contracts;
using Phoenix.Model.Dal;
using System.Threading;
using System.ComponentModel;
using Phoenix.Presenter.Interfaces;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using System.Linq;

namespace Phoenix.Model.Administration
{
    /// <summary>
    /// Represents the model used for administration.
    /// </summary>
    public class AdministrationModel
    {
        /// <summary>
        /// The presenter used to refresh the data.
        /// </summary>
        private IAdministrationPresenter presenter;

        /// <summary>
        /// Initialize a new instance of the 'AdministrationModel' class.
        /// </summary>
        /// <param name="presenter">The instance of the presenter.</param>
        public AdministrationModel(IAdministrationPresenter presenter)
        {
            this.presenter = presenter;
            // Subscribe to the data refreshed event.
            this.presenter.Refreshed += new EventHandler<RefreshEventArgs>((sender, e) =>
            {
                // The checks are independent ifs, but one event carries one type, so at most one
                // refresh starts per event.
                if (e.TypeChanged == typeof(Reputation))
                {
                    // Each refresh runs on its own new thread, so the caller returns before the
                    // data is loaded.
                    RefreshReputation();
                }

                if (e.TypeChanged == typeof(Insurance))
                {
                    RefreshInsurance();
                }

                if (e.TypeChanged == typeof(Practice))
                {
                    RefreshPractice();
                }

                if (e.TypeChanged == typeof(Doctor))
                {
                    RefreshDoctor();
                }

                if (e.TypeChanged == typeof(DoctorType))
                {
                    RefreshDoctorType();
                }

                if (e.TypeChanged == typeof(RelationType))
                {
                    RefreshRelationType();
                }

                if (e.TypeChanged == typeof(Drug))
                {
                    RefreshDrug();
                }

                if (e.TypeChanged == typeof(DrugType))
                {
                    RefreshDrugType();
                }

                if (e.TypeChanged == typeof(Pathology))
                {
                    RefreshPathology();
                }

                if (e.TypeChanged == typeof(PathologyType))
                {
                    RefreshPathologyType();
                }
            });
        }

        /// <summary>
        /// Executes the refresh doctor.
        /// </summary>
        private void RefreshDoctor()
        {
            Thread thread = new Thread(fetch_doctor);
            thread.Name = "Refresh doctors.";
            // The thread is not a background thread, so a running fetch can keep the process alive
            // until it finishes.
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh doctor type.
        /// </summary>
        private void RefreshDoctorType()
        {
            Thread thread = new Thread(fetch_doctor_types);
            thread.Name = "Refresh doctor types.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh drug.
        /// </summary>
        private void RefreshDrug()
        {
            Thread thread = new Thread(fetch_drugs);
            thread.Name = "Refresh drugs.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh drug type.
        /// </summary>
        private void RefreshDrugType()
        {
            Thread thread = new Thread(fetch_drug_types);
            thread.Name = "Refresh drug types.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh insurance.
        /// </summary>
        private void RefreshInsurance()
        {
            Thread thread = new Thread(fetch_insurances);
            thread.Name = "Refresh insurances.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh pathology.
        /// </summary>
        private void RefreshPathology()
        {
            Thread thread = new Thread(fetch_pathologies);
            thread.Name = "Refresh pathologies.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh pathology type.
        /// </summary>
        private void RefreshPathologyType()
        {
            Thread thread = new Thread(fetch_pathology_types);
            thread.Name = "Refresh pathology types.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh practice.
        /// </summary>
        private void RefreshPractice()
        {
            Thread thread = new Thread(fetch_practices);
            thread.Name = "Refresh practices.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh relationship type.
        /// </summary>
        private void RefreshRelationType()
        {
            Thread thread = new Thread(fetch_relation_types);
            thread.Name = "Refresh relation types.";
            thread.Start();
        }

        /// <summary>
        /// Executes the refresh reputation.
        /// </summary>
        private void RefreshReputation()
        {
            // Each call starts a new thread; two quick changes of the same type give two fetches,
            // and whichever finishes last sets the list.
            Thread thread = new Thread(fetch_reputations);
            thread.Name = "Refresh reputations.";
            thread.Start();
        }

        /// <summary>
        /// Fetches the doctor
        /// </summary>
        private void fetch_doctor()
        {
            // Fetch the repository that will contain the doctors
            var repos = RepositoryFactory.Get<IDoctorRepository>();
            // Order the data the one with the last name ascending.
            var data = repos.GetAllRows().OrderBy(e => e.LastName).ToList();
            // Set the appropriate object the data.
            presenter.Doctors = data;
        }

        /// <summary>
        /// Fetches the doctor type
        /// </summary>
        private void fetch_doctor_types()
        {
            // Fetch the repository that will contain the doctor types
            var repos = RepositoryFactory.Get<IDoctorTypeRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.DoctorTypes = data;
        }

        /// <summary>
        /// Fetches the drugs
        /// </summary>
        private void fetch_drugs()
        {
            // Fetch the repository that will contain the drugs
            var repos = RepositoryFactory.Get<IDrugRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.Drugs = data;
        }

        /// <summary>
        /// Fetches the drug types
        /// </summary>
        private void fetch_drug_types()
        {
            // Fetch the repository that will contain the drug types
            var repos = RepositoryFactory.Get<IDrugTypeRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.DrugTypes = data;
        }

        /// <summary>
        /// Fetches the insurances
        /// </summary>
        private void fetch_insurances()
        {
            // Fetch the repository that will contain the insurances
            var repos = RepositoryFactory.Get<IInsuranceRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.Insurances = data;
        }

        /// <summary>
        /// Fetches the pathologies
        /// </summary>
        private void fetch_pathologies()
        {
            // Fetch the repository that will contain the pathologies
            var repos = RepositoryFactory.Get<IPathologyRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.Pathologies = data;
        }

        /// <summary>
        /// Fetches the pathology types
        /// </summary>
        private void fetch_pathology_types()
        {
            // Fetch the repository that will contain the pathology types
            var repos = RepositoryFactory.Get<IPathologyTypeRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.PathologyTypes = data;
        }

        /// <summary>
        /// Fetches the practices
        /// </summary>
        private void fetch_practices()
        {
            // Fetch the repository that will contain the practices
            var repos = RepositoryFactory.Get<IPracticeRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.Practices = data;
        }

        /// <summary>
        /// Fetches the relation type.
        /// </summary>
        private void fetch_relation_types()
        {
            // Fetch the repository that will contain the relation types
            var repos = RepositoryFactory.Get<IRelationTypeRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.RelationTypes = data;
        }

        /// <summary>
        /// Fetches the reputation.
        /// </summary>
        private void fetch_reputations()
        {
            // Fetch the repository that will contain the reputations
            var repos = RepositoryFactory.Get<IReputationRepository>();
            // Order the data by title ascending.
            var data = repos.GetAllRows().OrderBy(e => e.Title).ToList();
            // Set the appropriate object the data.
            presenter.Reputations = data;
        }
    }
}
