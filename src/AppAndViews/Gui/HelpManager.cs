using System.Diagnostics;
using System.IO;

namespace Ixrorio.AppAndViews.Gui
{
	/// <summary>
	/// The help pages shipped with the program: one "topic.html" a topic in the Help folder beside the
	/// templates (&lt;program folder&gt;\Ixrorio\Help). A page opens in the user's web browser.
	/// </summary>
	public static class HelpManager
	{
		static string Folder
		{
			get { return Path.Combine(Path.Combine(Constants.DIR_STARTUP, Constants.PRODUCT_NAME), "Help"); }
		}

		/// <summary>Opens the topic's page; a topic without a page is only logged.</summary>
		public static void Show(string topic)
		{
			string path = Path.Combine(Folder, topic + ".html");
			if (File.Exists(path))
				ProcessStarter.OpenURL(Services.GetUriFromPath(path).ToString());
			else
				Trace.WriteLine("No help page for " + topic);
		}
	}
}
