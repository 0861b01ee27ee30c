using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IDoctorTypeRepository : IRepository<DoctorType>
    {
        /// <summary>
        /// The types with the title of the criterion.
        /// </summary>
        List<DoctorType> Search(DoctorType criterion);
    }
}
