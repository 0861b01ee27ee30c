/*
 * Finds doctor types whose title equals the criterion's in full, ignoring case; a partial title
 * finds nothing, and two null titles match each other.
 */
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class DoctorTypeRepository : Repository<DoctorType>, IDoctorTypeRepository
    {
        public List<DoctorType> Search(DoctorType criterion)
        {
            return GetAllRows().Where(type => string.Equals(type.Title, criterion.Title, System.StringComparison.OrdinalIgnoreCase)).ToList();
        }
    }
}
