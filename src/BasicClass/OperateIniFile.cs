/*
 * Reads and writes single key=value entries in a UTF-8 INI file, matching section and key names
 * after trimming and ignoring case. A read scans line by line and returns the first match. A write
 * loads every line, then either replaces the first matching key in place or inserts the key after
 * the section's last non-blank line. If the section is absent, it is appended at the end. The file
 * is then rewritten without a byte-order mark. SectionName extracts the name from a bracket line
 * for both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FenraLio.IniOperate
{
    /// <summary>
    /// INI文件读写，按 Windows 配置文件接口的规则：文件、节或键不存在时返回默认值；
    /// 写入时创建文件和节，已有的键原位替换，没有的键追加到节尾；不创建目录。
    /// </summary>
    class OperateIniFile
    {
        public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
        {
            if (!File.Exists(iniFilePath))
                return NoText;
            bool inSection = false;
            foreach (string raw in File.ReadAllLines(iniFilePath, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    // Every bracket line resets the state, so keys match only up to the next
                    // header. A repeated section name turns matching on again.
                    inSection = SectionName(line).Equals(Section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                // The test eq > 0 skips lines with no '=' and lines whose key would be empty.
                int eq = line.IndexOf('=');
                if (inSection && eq > 0 && line.Substring(0, eq).Trim().Equals(Key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return NoText;
        }

        public static bool WriteIniData(string Section, string Key, string Value, string iniFilePath)
        {
            try
            {
                List<string> lines = File.Exists(iniFilePath) ? new List<string>(File.ReadAllLines(iniFilePath, Encoding.UTF8)) : new List<string>();
                int sectionEnd = -1;
                bool inSection = false;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("["))
                    {
                        inSection = SectionName(line).Equals(Section, StringComparison.OrdinalIgnoreCase);
                        // The insert point starts right under the header, so an empty section gets
                        // the key directly beneath it. A later repeat of the section moves it
                        // there.
                        if (inSection) sectionEnd = i + 1;
                        continue;
                    }
                    if (!inSection) continue;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && line.Substring(0, eq).Trim().Equals(Key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The rewritten line uses Key as passed, so the key's case in the file
                        // follows the caller. Only the first match is replaced.
                        lines[i] = Key + "=" + Value;
                        File.WriteAllLines(iniFilePath, lines.ToArray(), new UTF8Encoding(false));
                        return true;
                    }
                    // Only non-blank lines advance the insert point, so trailing blanks stay after
                    // the new key. For example, header 0, keys 1 and 2 and a blank 3 give 3.
                    if (line.Length > 0) sectionEnd = i + 1;
                }
                if (sectionEnd < 0)
                {
                    lines.Add("[" + Section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, Key + "=" + Value);
                File.WriteAllLines(iniFilePath, lines.ToArray(), new UTF8Encoding(false));
                return true;
            }
            catch (IOException)
            {
                // Only IO and access failures become false; any other exception propagates.
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        private static string SectionName(string line)
        {
            int end = line.IndexOf(']');
            // Takes the text between '[' and the first ']', then trims it, so "[ Dev ]x" gives
            // "Dev". With no ']', everything after '[' is used.
            return (end > 0 ? line.Substring(1, end - 1) : line.Substring(1)).Trim();
        }
    }
}
