/*
 * Prescription repository whose search reads the patient's own Prescriptions list rather than the
 * store, filters it by creation day and sorts oldest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class PrescriptionRepository : Repository<Prescription>, IPrescriptionRepository
    {
        public List<Prescription> Search(Patient patient, DateTime? from, DateTime? to)
        {
            // Undated prescriptions are dropped, and a null bound leaves that side open; bounds
            // compare days only and include their day, so to = 5 March 09:00 keeps one made 5
            // March 18:00.
            return patient.Prescriptions.Where(item => item.CreationDate.HasValue
                                                       && (!from.HasValue || item.CreationDate.Value.Date >= from.Value.Date)
                                                       && (!to.HasValue || item.CreationDate.Value.Date <= to.Value.Date))
                                        .OrderBy(item => item.CreationDate)
                                        .ToList();
        }
    }
}
