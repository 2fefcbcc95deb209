using System.Collections.Generic;
using System.IO;

namespace TelriZo
{
    /// <summary>
    /// A plain INI file of [section] headers and key=value lines, read and written in managed code.
    /// </summary>
    public class Ini
    {
        private string path;

        public Ini(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// Returns "" when the file, the section or the key is absent.
        /// </summary>
        public string ReadValue(string section, string key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                }
                else if (current == section && line.StartsWith(key + "="))
                {
                    return line.Substring(key.Length + 1);
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces the key's line in its section, or adds the key (and the section) when absent.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int section_line = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (section_line < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int i = section_line + 1;
                while (i < lines.Count && !lines[i].Trim().StartsWith("["))
                {
                    if (lines[i].Trim().StartsWith(key + "="))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray());
                        return;
                    }
                    i++;
                }
                lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(path, lines.ToArray());
        }
    }
}
