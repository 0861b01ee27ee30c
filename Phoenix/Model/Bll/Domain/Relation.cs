namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A family link of a patient: the other member and the type of the link, seen from the
    /// patient. Its upside down is the same link held by the other member.
    /// </summary>
    public class Relation : Entity
    {
        public Patient Member { get; set; }

        public RelationType Type { get; set; }

        public Relation UpsideDown { get; set; }

        public override string ToString()
        {
            return string.Format("{0}: {1}", Type, Member);
        }
    }
}
