using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IUserRepository : IRepository<User>
    {
        /// <summary>
        /// The user the program starts with: the first one stored, or null.
        /// </summary>
        User GetDefaultUser();
    }
}
