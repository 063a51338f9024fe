using System;
using System.IO;
using System.Net;
using DesignByContract;
using Ixrorio.AppAndViews;

namespace Ixrorio.Licensing
{
	/// <summary>
	/// Decides whether the program may run: with a licence file the vendor's server confirms, or as a
	/// trial while its days last; otherwise only after the user activates a licence online.
	/// </summary>
	public class IxrorioLicenseManager
	{
		/// <summary>Days a new install runs as a trial, counted from its first run.</summary>
		public const int TRIAL_DAYS = 30;

		readonly ILicenseDialogs _dialogs;
		IxrorioLicense _license;
		IxrorioLicense _trial;
		bool _activated;

		/// <summary>createDialogs makes the dialogs this manager shows (the activation dialog takes the manager).</summary>
		public IxrorioLicenseManager(Func<IxrorioLicenseManager, ILicenseDialogs> createDialogs)
		{
			DBC.Require(createDialogs != null);
			_dialogs = createDialogs(this);
			DBC.Ensure(_dialogs != null);
		}

		/// <summary>The folder of the activated licence file (*.lic).</summary>
		public string ActivatedLicenseDirectory { get { return Settings.Folder; } }

		string LicenseFile { get { return Path.Combine(ActivatedLicenseDirectory, Constants.PRODUCT_NAME + ".lic"); } }

		/// <summary>The activated licence, else the trial's; null before Validate.</summary>
		public IxrorioLicense License { get { return _license ?? _trial; } }

		public Messages Messages { get { return new Messages(_license != null); } }

		/// <summary>
		/// True when the program may run. A licence file must be confirmed by the server, or be activated
		/// again. Without one the trial runs while days remain (the trial dialog shows them); after
		/// that Constants.TimedOut is set and only an activation in the dialog passes.
		/// </summary>
		public bool Validate()
		{
			_license = null;
			Constants.TimedOut = false;
			IxrorioLicense saved = ReadLicenseFile();
			if (saved != null)
			{
				if (Confirmed(saved))
				{
					_license = saved;
					return true;
				}
				bool activated = Activate(Messages.LicenseNotConfirmed, saved.UserName, saved.SerialNumber, false);
				if (!activated)
					_dialogs.ShowRevert(saved);
				return activated;
			}

			int daysRemaining;
			_trial = IxrorioLicense.Trial(out daysRemaining);
			if (daysRemaining > 0)
			{
				_dialogs.ShowTrialDialog(daysRemaining);
				return true;
			}
			Constants.TimedOut = true;
			return Activate(Messages.TrialExpired, "", "", true);
		}

		/// <summary>Opens the activation dialog; true when a licence was activated in it.</summary>
		public bool Activate()
		{
			return Activate(null, _license == null ? "" : _license.UserName, _license == null ? "" : _license.SerialNumber, true);
		}

		bool Activate(string validationError, string userName, string serialNumber, bool showDialog)
		{
			_activated = false;
			_dialogs.Activate(validationError, ActivateOnline, userName, serialNumber, showDialog);
			return _activated;
		}

		/// <summary>Asks the server to activate; keeps the licence it gives in the licence file.</summary>
		IxrorioLicense ActivateOnline(string serialNumber, string userName, IWebProxy proxy, bool silent)
		{
			IxrorioLicense licence;
			try
			{
				string body = "serial=" + Uri.EscapeDataString(serialNumber) + "&user=" + Uri.EscapeDataString(userName) + "&version=" + Constants.ProductVersion;
				string xml = ProductLinks.Call("activate", body, proxy);
				licence = IxrorioLicense.FromXml(xml);
				Directory.CreateDirectory(ActivatedLicenseDirectory);
				File.WriteAllText(LicenseFile, xml);
			}
			catch (Exception e)
			{
				if (!silent)
					_dialogs.ShowMessage(string.Format(Messages.ActivationFailed, ProductLinks.Reason(e)), Messages.ActivationDialogTitle);
				return null;
			}
			_license = licence;
			_activated = true;
			Constants.TimedOut = false;
			if (!silent)
				_dialogs.Close();
			return licence;
		}

		IxrorioLicense ReadLicenseFile()
		{
			try
			{
				return File.Exists(LicenseFile) ? IxrorioLicense.FromXml(File.ReadAllText(LicenseFile)) : null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		static bool Confirmed(IxrorioLicense licence)
		{
			try
			{
				return ProductLinks.Call("confirm", licence.ToXml(), Services.ProxySettings.GetProxy()) == "confirmed";
			}
			catch (WebException)
			{
				return false;
			}
		}

		/// <summary>Sends an error report to the vendor's server; throws when it was not taken.</summary>
		public static void SendErrorReport(string report, IWebProxy proxy)
		{
			ProductLinks.Call("errorreport", report, proxy);
		}
	}
}
