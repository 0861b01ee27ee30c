namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A kind of family link, seen from one side (e.g. "father"); its upside down is the same
    /// link seen from the other side (e.g. "son").
    /// </summary>
    public class RelationType : TitledEntity
    {
        public RelationType UpsideDown { get; set; }
    }
}
