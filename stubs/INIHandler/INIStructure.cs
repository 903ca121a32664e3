/*
 * Replacement for the outside INIHandler library (not served by any registry), written from its
 * callers in Language.2.cs: reads an INI file ("[section]" headers, "key=value" lines, ";" or "#"
 * comments) and looks values up by section and key. A missing file reads as empty; a missing
 * section or key gives null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace INIHandler
{
    public class INIStructure
    {
        private readonly Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static INIStructure ReadIni(string path)
        {
            INIStructure ini = new INIStructure();
            if (!File.Exists(path)) return ini;
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!ini.sections.TryGetValue(name, out section))
                        ini.sections[name] = section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (section == null || eq < 0) continue;
                section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return ini;
        }

        public string GetValue(string section, string key)
        {
            Dictionary<string, string> keys;
            string value;
            if (sections.TryGetValue(section, out keys) && keys.TryGetValue(key, out value)) return value;
            return null;
        }
    }
}
