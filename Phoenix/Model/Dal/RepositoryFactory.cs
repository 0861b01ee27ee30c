using System;
using System.Collections.Generic;
using System.Linq;

namespace Phoenix.Model.Dal
{
    /// <summary>
    /// Hands out the repository asked for, by its interface or its class. The repositories work
    /// on the opened <see cref="DataStore"/>.
    /// </summary>
    public static class RepositoryFactory
    {
        private static readonly Dictionary<Type, object> repositories = new Dictionary<Type, object>();

        static RepositoryFactory()
        {
            IEnumerable<Type> types = typeof(RepositoryFactory).Assembly.GetTypes()
                .Where(type => type.Namespace == "Phoenix.Model.Dal.Repositories" && type.IsClass && !type.IsAbstract && !type.IsNested);
            foreach (Type type in types)
            {
                object repository = Activator.CreateInstance(type);
                repositories[type] = repository;
                foreach (Type contract in type.GetInterfaces())
                {
                    repositories[contract] = repository;
                }
            }
        }

        public static T Get<T>()
        {
            return (T)repositories[typeof(T)];
        }
    }
}
