/*
 * A titled pathology classified by a PathologyType.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Pathology : TitledEntity
    {
        public PathologyType Type { get; set; }
    }
}
