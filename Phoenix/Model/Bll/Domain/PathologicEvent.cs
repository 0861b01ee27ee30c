using System;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A pathology a patient had, from its start to its end.
    /// </summary>
    public class PathologicEvent : Entity
    {
        public PathologicEvent()
        {
            Remark = string.Empty;
        }

        public Pathology Pathology { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Remark { get; set; }
    }
}
