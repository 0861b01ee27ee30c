using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IDoctorRepository : IRepository<Doctor>
    {
        /// <summary>
        /// The doctors matching the names and the specialisation set in the criterion.
        /// </summary>
        List<Doctor> Search(Doctor criterion);
    }
}
