/*
 * A plain INI file of [section] headers and key=value lines, read and written whole on each call
 * so that it works the same on every platform. A missing file or key reads as the given default;
 * writing a key of a missing section adds the section at the end, and a missing file is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CommonUserControl
{
    /// <summary>
    /// INI文件读写
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            int sectionLine = -1;
            int insertAt = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string strLine = lines[i].Trim();
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    if (sectionLine >= 0) break;
                    if (string.Equals(strLine.Substring(1, strLine.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase)) sectionLine = insertAt = i;
                }
                else if (sectionLine >= 0)
                {
                    int index = strLine.IndexOf('=');
                    if (index > 0 && string.Equals(strLine.Substring(0, index).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                    if (strLine != "") insertAt = i;
                }
            }
            if (sectionLine < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                // The new key goes after the last non-empty line of its section.
                lines.Insert(insertAt + 1, Key + "=" + Value);
            }
            string strDir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(strDir)) Directory.CreateDirectory(strDir);
            File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        public string IniReadValue(string Section, string Key, string Default)
        {
            if (!File.Exists(path)) return Default;
            bool isInSection = false;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string strLine = line.Trim();
                if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                {
                    isInSection = string.Equals(strLine.Substring(1, strLine.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                }
                else if (isInSection)
                {
                    int index = strLine.IndexOf('=');
                    if (index > 0 && string.Equals(strLine.Substring(0, index).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                        return strLine.Substring(index + 1).Trim();
                }
            }
            return Default;
        }
    }
}
