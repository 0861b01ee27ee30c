/*
 * Stores pathologic events and lists the pathologies of a given type, read from the whole store
 * rather than from this repository's own rows.
 */
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class PathologicEventRepository : Repository<PathologicEvent>, IPathologicEventRepository
    {
        public List<Pathology> FindByType(PathologyType type)
        {
            return Store.All<Pathology>().Where(pathology => pathology.Type == type).ToList();
        }
    }
}
