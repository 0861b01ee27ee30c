/*
 * A titled category of medical cards, adding nothing to TitledEntity.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class MedicalCardType : TitledEntity
    {
    }
}
