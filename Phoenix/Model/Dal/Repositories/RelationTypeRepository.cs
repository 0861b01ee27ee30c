/*
 * Repository for RelationType items; it adds nothing to the generic Repository operations.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class RelationTypeRepository : Repository<RelationType>, IRelationTypeRepository
    {
    }
}
