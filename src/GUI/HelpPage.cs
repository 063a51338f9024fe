using System.Drawing;
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
	/// <summary>
	/// A help page in a small window of its own. Its "Show this page again" box is kept in the user's
	/// preferences for each page and gives ShowOnDrop, which decides whether the page opens again.
	/// </summary>
	public class HelpPage : Form
	{
		readonly IUserPreferences _preferences;
		readonly string _key;

		public HelpPage(IUserPreferences preferences, string path)
		{
			_preferences = preferences;
			_key = "ShowHelpPage " + path;
			Text = Constants.PRODUCT_NAME + " Help";
			StartPosition = FormStartPosition.Manual;
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			ShowInTaskbar = false;
			Size = new Size(360, 460);
			WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };
			CheckBox again = new CheckBox { Text = "Show this page again", Dock = DockStyle.Bottom, Checked = ShowOnDrop, Padding = new Padding(6, 0, 0, 0) };
			again.CheckedChanged += delegate { _preferences[_key] = again.Checked.ToString(); };
			Controls.Add(browser);
			Controls.Add(again);
			browser.Navigate(path);
		}

		/// <summary>False once the user has unticked "Show this page again" for this page.</summary>
		public bool ShowOnDrop { get { return _preferences[_key] != false.ToString(); } }
	}
}
