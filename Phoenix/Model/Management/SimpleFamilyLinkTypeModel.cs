using System.Collections.Generic;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Model.Management
{
    /// <summary>
    /// The Simple and Primitive implementation of a Family Link Types Retrieval System
    /// </summary>
    public class SimpleFamilyLinkTypeModel
    {
        private IRelationTypeRepository familyLinkTypeRepository;

        public SimpleFamilyLinkTypeModel()
        {
            familyLinkTypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();
        }

        public IList<RelationType> GetFamilyLinkTypes()
        {
            return familyLinkTypeRepository.GetAllRows();
        }
    }
}
