/*
 * Storage for relation types, adding nothing to the base repository contract.
 */
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IRelationTypeRepository : IRepository<RelationType>
    {
    }
}
