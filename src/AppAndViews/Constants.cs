using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Ixrorio.AppAndViews
{
	/// <summary>The program's names, folders and the script's text quoting.</summary>
	public static class Constants
	{
		public const string PRODUCT_NAME = "Ixrorio";
		public const string TITLE_LONG = "Ixrorio argument mapping";
		public const string FILE_EXT = ".rtnl";
		public const string DOWNLOAD_LINK = "http://www.ixrorio.com/download";
		public static readonly string DIR_STARTUP = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

		/// <summary>Set by the licence manager when the trial period has run out.</summary>
		public static bool TimedOut;

		public static string ProductVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		public static string CopyrightInfo
		{
			get { return "Copyright © " + DateTime.Now.Year + " " + PRODUCT_NAME; }
		}

		/// <summary>The folder of the program's own data, ending in a separator.</summary>
		public static string CommonApplicationDataDirectory
		{
			get { return Settings.Folder + Path.DirectorySeparatorChar; }
		}

		/// <summary>dir + file, taken from the folder of the user's language when that holds it.</summary>
		public static string GetLocalizedPath(string dir, string file)
		{
			string localized = dir + CultureInfo.CurrentUICulture.Name + "\\" + file;
			if (CultureInfo.CurrentUICulture.Name != "" && File.Exists(localized.Replace('\\', Path.DirectorySeparatorChar)))
				return localized;
			return dir + file;
		}

		/// <summary>Text as a script literal: in double quotes, with \ " and line breaks escaped.</summary>
		public static string QuoteText(string text)
		{
			StringBuilder sb = new StringBuilder("\"");
			foreach (char c in text ?? "")
			{
				switch (c)
				{
					case '\\': sb.Append("\\\\"); break;
					case '"': sb.Append("\\\""); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.Append('"').ToString();
		}
	}
}
