/*
 * User repository whose default user is simply the first stored row, or null when there are no
 * users.
 */
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class UserRepository : Repository<User>, IUserRepository
    {
        public User GetDefaultUser()
        {
            return GetAllRows().FirstOrDefault();
        }
    }
}
