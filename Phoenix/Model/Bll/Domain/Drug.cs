/*
 * A titled drug classified by a DrugType.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Drug : TitledEntity
    {
        public DrugType Type { get; set; }
    }
}
