using System;
using System.Collections.Generic;
using System.Linq;

namespace Phoenix.Model.Bll.Domain
{
    public class Patient : Person
    {
        public Patient()
        {
            PlaceOfBirth = PhonePro = MobilePro = PhonePrivate = MobilePrivate = Reason = string.Empty;
            BmiHistory = new BMI[0];
            Doctors = new List<Doctor>();
            FamilyMembers = new List<Relation>();
            Meetings = new List<WorkMeeting>();
            Pathologies = new List<PathologicEvent>();
            Prescriptions = new Prescription[0];
            Pictures = new List<Picture>();
            MedicalCards = new List<MedicalCard>();
        }

        public DateTime DateOfBirth { get; set; }

        public string PlaceOfBirth { get; set; }

        public DateTime InscriptionDate { get; set; }

        public string PhonePro { get; set; }

        public string MobilePro { get; set; }

        public string PhonePrivate { get; set; }

        public string MobilePrivate { get; set; }

        /// <summary>
        /// Why the patient came to the practice.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Age in whole years today.
        /// </summary>
        public int Age
        {
            get
            {
                DateTime today = DateTime.Today;
                int age = today.Year - DateOfBirth.Year;
                return DateOfBirth.Date > today.AddYears(-age) ? age - 1 : age;
            }
        }

        /// <summary>
        /// The last height measured, in centimetres.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// How many times the patient's record was opened.
        /// </summary>
        public int Counter { get; set; }

        public Insurance Insurance { get; set; }

        public Practice Practice { get; set; }

        public Reputation Reputation { get; set; }

        public BMI[] BmiHistory { get; set; }

        public List<Doctor> Doctors { get; set; }

        public List<Relation> FamilyMembers { get; set; }

        public List<WorkMeeting> Meetings { get; set; }

        public List<PathologicEvent> Pathologies { get; set; }

        public Prescription[] Prescriptions { get; set; }

        public List<Picture> Pictures { get; set; }

        public List<MedicalCard> MedicalCards { get; set; }

        public void Add(BMI bmi)
        {
            BmiHistory = BmiHistory.Concat(new[] { bmi }).ToArray();
        }

        public void Remove(BMI bmi)
        {
            BmiHistory = BmiHistory.Where(item => item != bmi).ToArray();
        }

        /// <summary>
        /// Adds the family link, and its upside down to the other member.
        /// </summary>
        public void Add(Relation relation)
        {
            AddParent(relation);
        }

        public void Remove(Relation relation)
        {
            RemoveParent(relation);
        }

        /// <summary>
        /// Adds the family link, and its upside down to the other member, building the upside
        /// down when the link has none.
        /// </summary>
        public void AddParent(Relation relation)
        {
            if (relation.UpsideDown == null)
            {
                relation.UpsideDown = new Relation
                    {
                        Member = this,
                        Type = relation.Type == null ? null : relation.Type.UpsideDown ?? relation.Type,
                        UpsideDown = relation
                    };
            }
            FamilyMembers.Add(relation);
            relation.Member.FamilyMembers.Add(relation.UpsideDown);
        }

        /// <summary>
        /// Removes the family link from both members.
        /// </summary>
        public void RemoveParent(Relation relation)
        {
            FamilyMembers.Remove(relation);
            if (relation.UpsideDown != null)
            {
                relation.Member.FamilyMembers.Remove(relation.UpsideDown);
            }
        }

        public void Add(Prescription prescription)
        {
            Prescriptions = Prescriptions.Concat(new[] { prescription }).ToArray();
        }

        public void Remove(Prescription prescription)
        {
            Prescriptions = Prescriptions.Where(item => item != prescription).ToArray();
        }

        public void Add(WorkMeeting meeting)
        {
            meeting.Patient = this;
            Meetings.Add(meeting);
        }

        public void Remove(WorkMeeting meeting)
        {
            Meetings.Remove(meeting);
        }

        public void Add(PathologicEvent pathologicEvent)
        {
            Pathologies.Add(pathologicEvent);
        }

        public void Remove(PathologicEvent pathologicEvent)
        {
            Pathologies.Remove(pathologicEvent);
        }

        public void Add(Doctor doctor)
        {
            Doctors.Add(doctor);
        }

        public void Remove(Doctor doctor)
        {
            Doctors.Remove(doctor);
        }

        public void Add(Picture picture)
        {
            Pictures.Add(picture);
        }

        public void Remove(Picture picture)
        {
            Pictures.Remove(picture);
        }
    }
}
