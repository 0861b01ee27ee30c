/*
 * Exposes the patient returned by the patient repository's debug lookup; each read of the property
 * queries the repository again.
 */
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Management
{
    public class DebugModel
    {

        public Patient DebugPatient
        {
            get { return patientRepository.GetDebugPatient(); }
        }

        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
    }
}
