/*
 * Reads and writes key=value pairs by scanning the ini file's lines, matching section and key
 * names case-insensitively and ignoring surrounding whitespace. Every write rereads the whole file
 * and rewrites it.
 */
using System.Collections.Generic;
using System.IO;

namespace SOLROTIA
{
	/// <summary>
	/// 读写 ini 配置文件（托管实现）；文件、节或键不存在时读出 ""
	/// </summary>
	public class IniFile
	{
		private string path;

		public IniFile(string path)
		{
			this.path = path;
		}

		public string ReadInivalue(string section, string key)
		{
			if (!File.Exists(path))
				return "";
			// Stays null until a section header is seen, so keys above the first header are never
			// matched.
			string cur = null;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
					cur = line.Substring(1, line.Length - 2).Trim();
				else if (cur != null && string.Compare(cur, section, true) == 0 && line.IndexOf('=') > 0
					&& string.Compare(line.Substring(0, line.IndexOf('=')).Trim(), key, true) == 0)
					return line.Substring(line.IndexOf('=') + 1).Trim();
			}
			return "";
		}

		public void WriteInivalue(string section, string key, string value)
		{
			List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
			int start = lines.FindIndex(l => string.Compare(l.Trim(), "[" + section + "]", true) == 0);
			if (start < 0)
			{
				lines.Add("[" + section + "]");
				start = lines.Count - 1;
			}
			int end = start + 1;
			while (end < lines.Count && !lines[end].Trim().StartsWith("["))
			{
				string l = lines[end].Trim();
				if (l.IndexOf('=') > 0 && string.Compare(l.Substring(0, l.IndexOf('=')).Trim(), key, true) == 0)
				{
					// The replaced line is rewritten as key=value, dropping any spacing the old
					// line had.
					lines[end] = key + "=" + value;
					File.WriteAllLines(path, lines.ToArray());
					return;
				}
				end++;
			}
			// end now points at the next header or past the last line, so a new key lands after
			// the section's last line, trailing blank lines included.
			lines.Insert(end, key + "=" + value);
			File.WriteAllLines(path, lines.ToArray());
		}
	}
}
