/*
 * Reads and writes key=value lines grouped under [section] headers in a text file, keeping no
 * state but the path. Each get reads the whole file again, and each set rewrites the whole file.
 * Both calls locate a key with find_key, which tracks the current section header as it scans the
 * lines.
 */
using System.Collections.Generic;
using System.IO;

namespace NMEA_File_Transfer
{
    // ini 파일 읽기/쓰기 (kernel32 없이)
    public class iniUtil
    {
        private string iniPath;

        public iniUtil(string path)
        {
            this.iniPath = path;
        }

        // 없는 파일, 없는 key는 ""
        public string GetIniValue(string section, string key)
        {
            string[] lines = File.Exists(iniPath) ? File.ReadAllLines(iniPath) : new string[0];
            int index = find_key(lines, section, key);

            if (index < 0)
                return "";

            // Everything after the first '=' is the value, trimmed, so "a = b=c" gives "b=c".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void SetIniValue(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(iniPath) ? File.ReadAllLines(iniPath) : new string[0]);
            int index = find_key(lines.ToArray(), section, key);

            if (index >= 0)
            {
                lines[index] = key + "=" + value;
            }
            else
            {
                // A new key goes right after its section header. This lookup needs the untrimmed
                // line to match exactly, while find_key trims, so a header with surrounding spaces
                // gets a duplicate section appended.
                int start = lines.IndexOf("[" + section + "]");
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                lines.Insert(start + 1, key + "=" + value);
            }
            File.WriteAllLines(iniPath, lines);
        }

        // section 안에서 key가 있는 줄 번호, 없으면 -1
        private int find_key(string[] lines, string section, string key)
        {
            string current = "";
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i].Trim();
                // Lines before any header belong to the empty section name. A key matches when the
                // trimmed text before its first '=' equals it, and the first match wins.
                if (text.StartsWith("[") && text.EndsWith("]"))
                    current = text.Substring(1, text.Length - 2);
                else if (current == section && text.Contains("=") && text.Substring(0, text.IndexOf('=')).Trim() == key)
                    return i;
            }
            return -1;
        }
    }
}
