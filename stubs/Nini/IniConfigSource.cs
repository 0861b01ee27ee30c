// Stand-in for the Nini configuration library (not served here): only the members Phoenix calls.
// Reads an INI file: "[section]" headers, "key = value" lines, and whole-line comments starting
// with ';' or '#'. Lines before the first header and lines without '=' are ignored; a key given
// twice in a section keeps its last value. Values may be wrapped in double quotes.
using System;
using System.IO;

namespace Nini.Config
{
    public class IniConfigSource : IConfigSource
    {
        private readonly ConfigCollection configs = new ConfigCollection();

        public IniConfigSource(string filePath)
        {
            if (filePath == null)
            {
                throw new ArgumentNullException("filePath");
            }

            IniConfig current = null;
            foreach (string rawLine in File.ReadAllLines(filePath))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                {
                    continue;
                }

                if (line[0] == '[')
                {
                    int close = line.IndexOf(']');
                    if (close < 0)
                    {
                        throw new FormatException(string.Format("Unclosed section header in {0}: {1}", filePath, rawLine));
                    }
                    current = configs.GetOrAdd(line.Substring(1, close - 1).Trim());
                    continue;
                }

                int equals = line.IndexOf('=');
                if (current == null || equals <= 0)
                {
                    continue;
                }

                string key = line.Substring(0, equals).Trim();
                string value = line.Substring(equals + 1).Trim();
                if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                {
                    value = value.Substring(1, value.Length - 2);
                }
                current.Set(key, value);
            }
        }

        public ConfigCollection Configs
        {
            get { return configs; }
        }
    }
}
