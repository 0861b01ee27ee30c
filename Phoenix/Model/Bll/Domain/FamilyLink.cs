namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A link between two members of a family.
    /// </summary>
    public class FamilyLink : TitledEntity
    {
        public Patient Member1 { get; set; }

        public Patient Member2 { get; set; }
    }
}
