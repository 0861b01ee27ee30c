/*
 * Finds doctors by testing the first and last names with the Matches helper, the same test the
 * patient search uses.
 */
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class DoctorRepository : Repository<Doctor>, IDoctorRepository
    {
        public List<Doctor> Search(Doctor criterion)
        {
            // A criterion with no specialisation lets every doctor through; otherwise the doctor's
            // specialisation must be equal to it by ==.
            return GetAllRows().Where(doctor => Matches(doctor.FirstName, criterion.FirstName)
                                                && Matches(doctor.LastName, criterion.LastName)
                                                && (criterion.Specialisation == null || doctor.Specialisation == criterion.Specialisation))
                               .ToList();
        }
    }
}
