using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;

namespace Phoenix.Presenter.Managers
{
    /// <summary>
    /// Presenter class responsible for managing the known family link types.
    /// </summary>
    public class SimpleFamilyLinkTypeManager
    {
        /// <summary>
        /// The repository that give access to the database.
        /// </summary>
        IRelationTypeRepository familyLinkTypeRepository;

        public SimpleFamilyLinkTypeManager()
        {
            // The repository is fetched once, when the manager is built, and reused for every
            // call.
            this.familyLinkTypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();
        }

        public IList<RelationType> GetFamilyLinkTypes()
        {
            // Returns every stored relation type, with no filter and no ordering given.
            return familyLinkTypeRepository.GetAllRows();
        }
    }
}
