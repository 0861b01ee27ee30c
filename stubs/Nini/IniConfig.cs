// Stand-in for the Nini configuration library (not served here): only the members Phoenix calls.
// One [section] of an INI file: its keys and values; keys are matched without regard to case.
using System;
using System.Collections.Generic;

namespace Nini.Config
{
    public class IniConfig
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal IniConfig()
        {
        }

        /// <summary>
        /// Gets the value of the key, or null when the section has no such key.
        /// </summary>
        public string Get(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        internal void Set(string key, string value)
        {
            values[key] = value;
        }
    }
}
