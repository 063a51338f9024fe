using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.App
{
	/// <summary>The user's preferences, kept in the settings file; Save writes it (when a window closes).</summary>
	public class UserPreferences : IUserPreferences
	{
		public const int PANEL_RIGHT_WIDTH = 300;
		/// <summary>The quick access toolbar as the designer has it: the application button's item.</summary>
		public const string DEFAULT_QAT_LAYOUT = "BICube";
		public const string EXPORT_BUNDLE_OPTION_KEY = "ExportBundleOption";
		public const string EXPORT_BUNDLE_DIR_KEY = "ExportBundleDir";
		public const string EXPORT_IMAGE_OPTION_KEY = "ExportImageOption";
		const int DEFAULT_WIDTH = 1000, DEFAULT_HEIGHT = 700, MIN_WIDTH = 800;

		readonly RecentFileList _recentFiles = new RecentFileList();
		readonly List<string> _links = new List<string>();

		/// <summary>The narrowest the window may be at the DPI of g.</summary>
		public static int FORM_WIDTH_DPI(Graphics g)
		{
			return (int)(MIN_WIDTH * g.DpiX / 96);
		}

		/// <summary>null when the key has no value.</summary>
		public string this[string key]
		{
			get { return Settings.Get(key); }
			set { Settings.Set(key, value); }
		}

		public int this[string key, int defaultValue]
		{
			get
			{
				int value;
				return int.TryParse(Settings.Get(key), out value) ? value : defaultValue;
			}
		}

		public int FormWidth { get { return this["FormWidth", DEFAULT_WIDTH]; } set { Set("FormWidth", value); } }
		public int FormHeight { get { return this["FormHeight", DEFAULT_HEIGHT]; } set { Set("FormHeight", value); } }
		public int FormLocationX { get { return this["FormLocationX", 0]; } set { Set("FormLocationX", value); } }
		public int FormLocationY { get { return this["FormLocationY", 0]; } set { Set("FormLocationY", value); } }
		/// <summary>A FormWindowState as int.</summary>
		public int WindowState { get { return this["WindowState", 0]; } set { Set("WindowState", value); } }
		public bool PanelRightExpanded { get { return Bool("PanelRightExpanded"); } set { Set("PanelRightExpanded", value); } }
		public int PanelRightWidth { get { return this["PanelRightWidth", PANEL_RIGHT_WIDTH]; } set { Set("PanelRightWidth", value); } }
		public bool PanelLeftExpanded { get { return Bool("PanelLeftExpanded"); } set { Set("PanelLeftExpanded", value); } }
		public bool TopRibbonExpanded { get { return Bool("TopRibbonExpanded"); } set { Set("TopRibbonExpanded", value); } }
		public string QatLayout { get { return Settings.Get("QatLayout", DEFAULT_QAT_LAYOUT); } set { Settings.Set("QatLayout", value); } }
		/// <summary>Not kept between runs.</summary>
		public List<string> RecentlyVisitedLinks { get { return _links; } }
		public IRecentFileList RecentlyUsedFiles { get { return _recentFiles; } }

		public void ResetFormSize()
		{
			FormWidth = DEFAULT_WIDTH;
			FormHeight = DEFAULT_HEIGHT;
		}

		/// <summary>Applies the preferences to the app's window again, once its document is loaded.</summary>
		public void ApplyTo(IAppGui app)
		{
			app.InstanceServices.Gui.ApplyUserPreferences(this);
		}

		public void Save() { Settings.Save(); }

		static void Set(string key, object value) { Settings.Set(key, value.ToString()); }

		/// <summary>Panels and ribbon start expanded.</summary>
		static bool Bool(string key) { return Settings.Get(key, "True") == "True"; }

		/// <summary>The documents opened or saved last, most recent first.</summary>
		class RecentFileList : IRecentFileList
		{
			const string KEY = "RecentlyUsedFiles";
			const int MAX = 10;

			static List<string> Files
			{
				get
				{
					string value = Settings.Get(KEY, "");
					return value == "" ? new List<string>() : new List<string>(value.Split('\n'));
				}
				set { Settings.Set(KEY, string.Join("\n", value)); }
			}

			public int Count { get { return Files.Count; } }
			public string this[int index] { get { return Files[index]; } }

			public void Add(string path)
			{
				List<string> files = Files;
				files.Remove(path);
				files.Insert(0, path);
				if (files.Count > MAX)
					files.RemoveRange(MAX, files.Count - MAX);
				Files = files;
			}

			public void CullNonExistentFiles()
			{
				List<string> files = Files;
				files.RemoveAll(path => !File.Exists(path));
				Files = files;
			}
		}
	}
}
