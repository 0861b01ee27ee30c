using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IPathologicEventRepository : IRepository<PathologicEvent>
    {
        /// <summary>
        /// The pathologies of that type, to choose the pathology of an event.
        /// </summary>
        List<Pathology> FindByType(PathologyType type);
    }
}
