/*
 * A titled category of drugs, adding nothing to TitledEntity.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class DrugType : TitledEntity
    {
    }
}
