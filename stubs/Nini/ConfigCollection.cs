// Stand-in for the Nini configuration library (not served here): only the members Phoenix calls.
// The sections of a source by name; names are matched without regard to case.
using System;
using System.Collections.Generic;

namespace Nini.Config
{
    public class ConfigCollection
    {
        private readonly Dictionary<string, IniConfig> configs = new Dictionary<string, IniConfig>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Gets the section with the given name, or null when the source has no such section.
        /// </summary>
        public IniConfig this[string name]
        {
            get
            {
                IniConfig config;
                return configs.TryGetValue(name, out config) ? config : null;
            }
        }

        internal IniConfig GetOrAdd(string name)
        {
            IniConfig config;
            if (!configs.TryGetValue(name, out config))
            {
                config = new IniConfig();
                configs.Add(name, config);
            }
            return config;
        }
    }
}
