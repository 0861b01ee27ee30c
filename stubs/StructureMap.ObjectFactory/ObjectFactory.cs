// Stand-in for the static StructureMap.ObjectFactory of older StructureMap versions, which
// StructureMap 4 dropped: one process-wide Container of the served StructureMap 4.7.1 package.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        private static readonly Container container = new Container();

        public static void Configure(Action<ConfigurationExpression> configure)
        {
            container.Configure(configure);
        }

        public static T GetInstance<T>()
        {
            return container.GetInstance<T>();
        }
    }
}
