using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IPatientRepository : IRepository<Patient>
    {
        /// <summary>
        /// The patients matching the names, mail and dates set in the criterion.
        /// </summary>
        List<Patient> Search(Patient criterion);

        /// <summary>
        /// Removes what refers to the patient (family links, meetings) before it is deleted.
        /// </summary>
        void ClearFromRepository(Patient patient);

        /// <summary>
        /// A patient to try the screens with: the first one stored, or a new one.
        /// </summary>
        Patient GetDebugPatient();

        void Update(List<Patient> patients);
    }
}
