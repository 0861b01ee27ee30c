using System;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A time slot in the agenda.
    /// </summary>
    public class Meeting : TitledEntity
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
