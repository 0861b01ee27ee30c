/*
 * Generic base for presenters that keep items of one type in an IRepository: subclasses supply
 * ValidateData, and the protected Insert, Update and Delete pass an item straight to Create,
 * Update and Delete on that repository without validating it.
 */
#region

using Phoenix.Model.Bll.Interface;

#endregion

namespace Phoenix.Presenter.Manager
{
    public abstract class Manager<T>
    {
        protected Manager(IRepository<T> repository)
        {
            Repository = repository;
        }

        protected IRepository<T> Repository { get; private set; }

        public abstract bool ValidateData();

        protected void Delete(T item) {
            Repository.Delete(item);
        }

        protected void Insert(T item) {
            Repository.Create(item);
        }

        protected void Update(T item)
        {
            Repository.Update(item);
        }
    }
}
