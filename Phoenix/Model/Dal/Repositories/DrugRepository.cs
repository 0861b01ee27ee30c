/*
 * Searches drugs by title with the Matches helper, by type, or by both; the combined search runs
 * the title search first, then keeps only the drugs of that type.
 */
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class DrugRepository : Repository<Drug>, IDrugRepository
    {
        public List<Drug> Search(string title)
        {
            return GetAllRows().Where(drug => Matches(drug.Title, title)).ToList();
        }

        public List<Drug> Search(DrugType type)
        {
            return GetAllRows().Where(drug => drug.Type == type).ToList();
        }

        public List<Drug> Search(string title, DrugType type)
        {
            return Search(title).Where(drug => drug.Type == type).ToList();
        }
    }
}
