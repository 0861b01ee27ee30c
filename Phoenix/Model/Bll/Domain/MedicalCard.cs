/*
 * A titled medical card classified by a MedicalCardType.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class MedicalCard : TitledEntity
    {
        public MedicalCardType Type { get; set; }
    }
}
