using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace PQA
{
    /// <summary>
    /// Reads and writes an INI file ("[section]" lines followed by "key=value" lines) in managed
    /// code. The file is read again on every call, so two instances on one path stay in step.
    /// </summary>
    public class IniFiles
    {
        public string FileName;

        public IniFiles(string fileName)
        {
            FileName = fileName;
        }

        public bool ExistINIFile()
        {
            return File.Exists(FileName);
        }

        /// <summary>
        /// The value of key in section, or defaultValue when the file, the section or the key is
        /// missing.
        /// </summary>
        public string ReadString(string section, string key, string defaultValue)
        {
            foreach (KeyValuePair<string, string> pair in ReadSection(section))
            {
                if (string.Compare(pair.Key, key, true) == 0)
                    return pair.Value;
            }
            return defaultValue;
        }

        /// <summary>
        /// Clears values, then adds the section's keys and values in file order.
        /// </summary>
        public void ReadSectionValues(string section, NameValueCollection values)
        {
            values.Clear();
            foreach (KeyValuePair<string, string> pair in ReadSection(section))
                values.Add(pair.Key, pair.Value);
        }

        /// <summary>
        /// Sets key in section to value, adding the key, the section or the file as needed.
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = ExistINIFile() ? new List<string>(File.ReadAllLines(FileName, Encoding.UTF8)) : new List<string>();
            int sectionLine = -1;
            int insertAt = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    if (sectionLine != -1)
                        break;
                    if (string.Compare(line.Substring(1, line.Length - 2).Trim(), section, true) == 0)
                    {
                        sectionLine = i;
                        insertAt = i + 1;
                    }
                }
                else if (sectionLine != -1)
                {
                    int equal = line.IndexOf('=');
                    if (equal > 0 && string.Compare(line.Substring(0, equal).Trim(), key, true) == 0)
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(FileName, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                    if (line.Length > 0)
                        insertAt = i + 1;
                }
            }
            if (sectionLine == -1)
            {
                lines.Add("[" + section + "]");
                insertAt = lines.Count;
            }
            lines.Insert(insertAt, key + "=" + value);
            File.WriteAllLines(FileName, lines.ToArray(), Encoding.UTF8);
        }

        private List<KeyValuePair<string, string>> ReadSection(string section)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            if (!ExistINIFile())
                return pairs;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(FileName, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Compare(line.Substring(1, line.Length - 2).Trim(), section, true) == 0;
                    continue;
                }
                int equal = line.IndexOf('=');
                if (inSection && equal > 0 && !line.StartsWith(";"))
                    pairs.Add(new KeyValuePair<string, string>(line.Substring(0, equal).Trim(), line.Substring(equal + 1).Trim()));
            }
            return pairs;
        }
    }
}
