/*
 * Generic base for the management models. It holds the repository given at construction and wraps
 * create, update and delete so that each is followed by an application-wide data-changed
 * notification. Subclasses supply ValidateData and may override the three operations.
 */
using System;

using Phoenix.Model.Bll.Interface;
using Phoenix.Presenter;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Model.Management
{
    public abstract class Manager<T>
    {
        public abstract bool ValidateData();

        protected Manager(IRepository<T> repository)
        {
            Repository = repository;
        }

        /// <summary>
        /// Set only by the constructor, so the model keeps the same repository for its whole
        /// lifetime.
        /// </summary>
        protected IRepository<T> Repository
        {
            get;
            private set;
        }

        protected virtual void Delete(T item)
        {
            // The notification follows the repository call, so if that call throws, no
            // notification is raised.
            Repository.Delete(item);
            AppContext.NotifyDataChanged();
        }

        protected virtual void Insert(T item)
        {
            Repository.Create(item);
            AppContext.NotifyDataChanged();
        }

        protected virtual void Update(T item)
        {
            Repository.Update(item);
            AppContext.NotifyDataChanged();
        }
    }
}
