/*
 * Picture storage, adding a lookup of one picture by its numeric ID.
 */
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IPictureRepository : IRepository<Picture>
    {
        Picture GetById(long id);
    }
}
