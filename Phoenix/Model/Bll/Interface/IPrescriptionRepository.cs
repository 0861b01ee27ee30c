using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IPrescriptionRepository : IRepository<Prescription>
    {
        /// <summary>
        /// The prescriptions of the patient made between the two dates; a null date sets no bound.
        /// </summary>
        List<Prescription> Search(Patient patient, DateTime? from, DateTime? to);
    }
}
