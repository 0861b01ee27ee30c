/*
 * Drug storage, with searches by title, by drug type, or by both together.
 */
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IDrugRepository : IRepository<Drug>
    {
        List<Drug> Search(string title);

        List<Drug> Search(DrugType type);

        List<Drug> Search(string title, DrugType type);
    }
}
