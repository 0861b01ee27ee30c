using System.Collections.Generic;


using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Management
{
    /// <summary>
    /// This class handle the Bmi operation in BLL
    /// </summary>
    public class BmiModel
    {
        #region Fields (1)

        private IBmiManagerPresenter presenter;

        #endregion Fields 

        #region Constructors (1)

        /// <summary>
        /// initialise a new instance of the <see cref="BmiModel"/>
        /// </summary>
        /// <param name="presenter">Presenter to use</param>
        public BmiModel(IBmiManagerPresenter presenter)
        {
            //keep the reference
            this.presenter = presenter;

            //register the event
            this.presenter.Refreshed += (sender, e) => this.Update();
            // The BMI to remove travels in the event data, while the patient it belongs to is read
            // from the presenter.
            this.presenter.Deleted += (sender, e) => this.Delete(e.Data);
        } 
        #endregion Constructors 
        #region Bll Usages (2)

        /// <summary>
        /// Delete the bmi to patient
        /// </summary>
        /// <param name="bmi">Bmi to delete</param>
        private void Delete(BMI bmi)
        {
            Assert.IsNotNull(bmi, "bmi");
            // Both the BMI and the patient must be set before anything is changed or saved.
            Assert.IsTrue(presenter.Patient != null, "Impossible to update an patient whose is unset!");

            // delete the bmi on the object
            var oldCount = presenter.Patient.BmiHistory.Length;
            // The counts before and after Remove show whether an entry actually left BmiHistory.
            // For example, 3 before and 2 after means one was removed.
            presenter.Patient.Remove(bmi);
            // The patient is saved before the count is compared, so when no entry is removed the
            // save has already happened before the assertion fails.
            var newCount = presenter.Patient.BmiHistory.Length;
            // update the patient and all the child
            RepositoryFactory.Get<IPatientRepository>().Update(presenter.Patient);

            // assert
            Assert.IsTrue(oldCount > newCount, "No Bmi entry was deleted!");
        }

        /// <summary>
        /// Update the <see cref="Patient"/> on the <see cref="IRepository{T}"/>
        /// </summary>
        private void Update()
        {
            // update the weight, taille.....
            Assert.IsNotNull(presenter.Patient, "Patient");

            // A refresh writes the whole patient back, including edits to fields such as weight
            // and height.
            RepositoryFactory.Get<IPatientRepository>().Update(presenter.Patient);
        }
        #endregion Bll Usages 
    } 
}
