/*
 * Storage for drug types, adding nothing to the base repository contract.
 */
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IDrugTypeRepository : IRepository<DrugType>
    {
    }
}
