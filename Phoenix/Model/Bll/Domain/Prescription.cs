/*
 * A prescription holding a list of drugs and a remark; a new one is dated today, with an empty
 * list and remark, and its date may later be set to null.
 */
using System;
using System.Collections.Generic;

namespace Phoenix.Model.Bll.Domain
{
    public class Prescription : Entity
    {
        public Prescription()
        {
            CreationDate = DateTime.Today;
            Remark = string.Empty;
            Drugs = new List<Drug>();
        }

        public DateTime? CreationDate { get; set; }

        public List<Drug> Drugs { get; set; }

        public string Remark { get; set; }
    }
}
