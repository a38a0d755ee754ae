using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DataClass.Utils
{
    /// <summary>
    /// An ini file of [section] headings and key=value lines, read and written as UTF-8.
    /// </summary>
    public class Ini
    {
        private readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        private List<string> Lines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// The line index of key in section (or -1), and the index to insert after the section.
        /// </summary>
        private int Find(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = line.Substring(1, line.Length - 2).Trim() == section;
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                    continue;
                }
                if (!inSection)
                {
                    continue;
                }
                if (line.Length > 0)
                {
                    sectionEnd = i + 1;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && line.Substring(0, eq).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }

        //读取值，没有时为空
        public string ReadValue(string section, string key)
        {
            List<string> lines = Lines();
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            return i < 0 ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        //写入值，没有该节时添加
        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = Lines();
            int sectionEnd;
            int i = Find(lines, section, key, out sectionEnd);
            if (i >= 0)
            {
                lines[i] = key + "=" + value;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, key + "=" + value);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            File.WriteAllLines(path, lines, new UTF8Encoding(false));
        }
    }

    /// <summary>
    /// The settings in config.ini beside the program.
    /// </summary>
    public class Class_Function
    {
        private static Ini Config()
        {
            return new Ini(System.Windows.Forms.Application.StartupPath + "/config.ini");
        }

        public static string ReadIniStr(string section, string key)
        {
            return Config().ReadValue(section, key);
        }

        public static void WriteIni(string section, string key, string value)
        {
            Config().WriteValue(section, key, value);
        }
    }
}
