/*
 * Stores and searches patients. Create fills a missing inscription date with today and a missing
 * last update with now, then hands the patient to the base. Search runs over all rows, filtering
 * on names, mail and two dates. ClearFromRepository unlinks the family members and meetings and
 * saves at once, and the list Update applies the single-item Update to each patient in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class PatientRepository : Repository<Patient>, IPatientRepository
    {
        /// <summary>
        /// Stores a new patient; one registered without an inscription date is inscribed today.
        /// </summary>
        public override void Create(Patient item)
        {
            // DateTime.MinValue is the default of an unset DateTime, so it stands for no date
            // given.
            if (item.InscriptionDate == DateTime.MinValue)
            {
                item.InscriptionDate = DateTime.Today;
            }
            // The last update keeps the time of day as well, whereas the inscription date holds
            // only the day.
            if (item.LastUpdate == DateTime.MinValue)
            {
                item.LastUpdate = DateTime.Now;
            }
            base.Create(item);
        }

        /// <summary>
        /// Names and mail match when the patient's holds the criterion's, whatever the case; dates
        /// match on the day. Criteria left empty (or at the minimum date) match every patient.
        /// </summary>
        public List<Patient> Search(Patient criterion)
        {
            // The results are sorted by last name, then by first name, so patients sharing a
            // surname come out in first-name order.
            return GetAllRows().Where(patient => Matches(patient.FirstName, criterion.FirstName)
                                                 && Matches(patient.LastName, criterion.LastName)
                                                 && Matches(patient.Mail, criterion.Mail)
                                                 && SameDay(patient.DateOfBirth, criterion.DateOfBirth)
                                                 && SameDay(patient.InscriptionDate, criterion.InscriptionDate))
                               .OrderBy(patient => patient.LastName)
                               .ThenBy(patient => patient.FirstName)
                               .ToList();
        }

        public void ClearFromRepository(Patient patient)
        {
            // The relations are copied first so that RemoveParent can change FamilyMembers without
            // breaking the loop.
            foreach (Relation relation in patient.FamilyMembers.ToList())
            {
                patient.RemoveParent(relation);
            }
            patient.Meetings.Clear();
            // Writes the cleared links now, since nothing else in this method goes through Update
            // or Delete.
            Store.Save();
        }

        public Patient GetDebugPatient()
        {
            // With no patient stored, this returns a new patient that has not been saved, so
            // callers never get null.
            return GetAllRows().FirstOrDefault() ?? new Patient();
        }

        public void Update(List<Patient> patients)
        {
            foreach (Patient patient in patients)
            {
                // The patients are updated one at a time; an exception stops the loop, leaving the
                // earlier ones already updated.
                Update(patient);
            }
        }

        private static bool SameDay(DateTime value, DateTime criterion)
        {
            // A criterion at DateTime.MinValue sets no filter; otherwise only the day counts, e.g.
            // 3 May 14:00 matches a criterion of 3 May 09:30.
            return criterion == DateTime.MinValue || value.Date == criterion.Date;
        }
    }
}
