using System;
using System.Windows.Forms;
using Ixrorio.AppAndViews;

namespace Ixrorio.Licensing
{
	/// <summary>Asks the vendor's server for the latest version and tells the user about it.</summary>
	public static class LatestVersionCheckerService
	{
		/// <summary>Pass as showIfLatest to say so also when this version is the latest.</summary>
		public const bool SHOW_IF_LATEST = true;

		/// <summary>
		/// Tells the user when a newer version exists, or (showIfLatest) that this one is the latest.
		/// When the server cannot be asked, says so only if missingNewVersionOkay.
		/// </summary>
		public static void Check(bool showIfLatest, bool missingNewVersionOkay)
		{
			string message;
			try
			{
				message = GetMessage(LatestVersion(), showIfLatest);
			}
			catch (Exception e)
			{
				message = missingNewVersionOkay ? "Could not check for a newer version: " + ProductLinks.Reason(e) : null;
			}
			if (message != null)
				MessageBox.Show(message, Constants.TITLE_LONG, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>The latest version, as the server tells it.</summary>
		public static string LatestVersion()
		{
			return ProductLinks.Call("latestversion", null, Services.ProxySettings.GetProxy()).Trim();
		}

		/// <summary>What to tell the user about latestVersion; null for nothing.</summary>
		public static string GetMessage(string latestVersion, bool showIfLatest)
		{
			if (new Version(latestVersion) > new Version(Constants.ProductVersion))
				return string.Format("Version {0} of {1} is available (this is version {2}). Download it from {3}", latestVersion, Constants.PRODUCT_NAME, Constants.ProductVersion, Constants.DOWNLOAD_LINK);
			return showIfLatest ? string.Format("This version of {0} ({1}) is the latest.", Constants.PRODUCT_NAME, Constants.ProductVersion) : null;
		}
	}
}
