/*
 * A titled category of pathologies, adding nothing to TitledEntity.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class PathologyType : TitledEntity
    {
    }
}
