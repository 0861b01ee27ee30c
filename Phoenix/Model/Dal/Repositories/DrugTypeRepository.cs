/*
 * Storage for drug types, with no behaviour beyond the base repository.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class DrugTypeRepository : Repository<DrugType>, IDrugTypeRepository
    {
    }
}
