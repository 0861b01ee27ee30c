/*
 * Deletes a patient when the deleter view raises Deleted with that patient as the event data. The
 * patient repository first clears the patient, then the base class deletes it and notifies that
 * data changed. This model does no validation.
 */
using System;

using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Model.Management
{
	public class PatientDeleterModel : Manager<Patient>
	{
		private IDeleter<Patient> view;

		public PatientDeleterModel(IDeleter<Patient> view)
			: base(RepositoryFactory.Get<IPatientRepository>())
		{
			this.view = view;
			this.view.Deleted += view_ItemDeleted;
		}

		private void view_ItemDeleted(object sender, EventArgs<Patient> e)
		{
			IPatientRepository patientRepository = Repository as IPatientRepository;
			// ClearFromRepository needs the factory-supplied repository to be an
			// IPatientRepository; otherwise the assertion reports the actual type.
			Assert.IsTrue(patientRepository != null, string.Format("The repository should be of type 'IPatientRepository but is of type {0}'", Repository.GetType().Name));
		    patientRepository.ClearFromRepository(e.Data);
			base.Delete(e.Data);
		}

		public override bool ValidateData()
		{
			// This model never validates; any call throws.
			throw new NotSupportedException();
		}
	}
}
