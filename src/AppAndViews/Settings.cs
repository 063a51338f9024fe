using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Ixrorio.AppAndViews
{
	/// <summary>
	/// The program's settings and the user's preferences: one plain "key=value" file in the user's
	/// application-data folder, read on first use and written by Save.
	/// </summary>
	public static class Settings
	{
		public const string FILE_NAME = "settings.txt";
		static string _folder;
		static Dictionary<string, string> _values;

		/// <summary>The folder holding the settings file, the licence trial stamp and the error log.</summary>
		public static string Folder
		{
			get
			{
				if (_folder == null)
					_folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Constants.PRODUCT_NAME);
				return _folder;
			}
			set { _folder = value; _values = null; }
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (_values == null)
				{
					_values = new Dictionary<string, string>();
					string path = Path.Combine(Folder, FILE_NAME);
					if (File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
						{
							int i = line.IndexOf('=');
							if (i > 0)
								_values[line.Substring(0, i)] = Regex.Replace(line.Substring(i + 1), @"\\(.)", m => m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
						}
					}
				}
				return _values;
			}
		}

		/// <summary>The stored value, or null when the key has none.</summary>
		public static string Get(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : null;
		}

		public static string Get(string key, string defaultValue)
		{
			return Get(key) ?? defaultValue;
		}

		/// <summary>null removes the key.</summary>
		public static void Set(string key, string value)
		{
			if (value == null)
				Values.Remove(key);
			else
				Values[key] = value;
		}

		public static void Save()
		{
			Directory.CreateDirectory(Folder);
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, string> pair in Values)
				sb.Append(pair.Key).Append('=').Append(pair.Value.Replace("\\", "\\\\").Replace("\r", "").Replace("\n", "\\n")).Append('\n');
			File.WriteAllText(Path.Combine(Folder, FILE_NAME), sb.ToString(), Encoding.UTF8);
		}
	}
}
