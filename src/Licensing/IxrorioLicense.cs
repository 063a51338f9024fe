using System;
using System.IO;
using System.Xml.Linq;
using Ixrorio.AppAndViews;

namespace Ixrorio.Licensing
{
	/// <summary>A licence: one the vendor's server activated (user, serial number, perhaps an end), or the trial (an end only).</summary>
	public class IxrorioLicense
	{
		/// <summary>The file beside the settings holding this install's first and last run.</summary>
		public const string STAMP_FILE = "trial.stamp";

		IxrorioLicense(string userName, string serialNumber, DateTime? expires)
		{
			UserName = userName;
			SerialNumber = serialNumber;
			Expires = expires;
		}

		public string UserName { get; private set; }
		/// <summary>null for the trial.</summary>
		public string SerialNumber { get; private set; }
		/// <summary>When the licence ends, or null for never.</summary>
		public DateTime? Expires { get; private set; }

		public bool HasExpiryDate { get { return Expires.HasValue; } }

		public string Description
		{
			get
			{
				string text = SerialNumber == null ? "Trial version" : string.Format("Licensed to {0}, serial number {1}", UserName, SerialNumber);
				return HasExpiryDate ? text + string.Format(", until {0:d}", Expires.Value) : text;
			}
		}

		public string ToXml()
		{
			XElement xml = new XElement("License", new XElement("Product", Constants.PRODUCT_NAME));
			if (SerialNumber != null)
				xml.Add(new XElement("UserName", UserName), new XElement("SerialNumber", SerialNumber));
			if (HasExpiryDate)
				xml.Add(new XElement("Expires", Expires.Value));
			return xml.ToString();
		}

		/// <summary>The licence the server's XML describes; throws when it describes none.</summary>
		internal static IxrorioLicense FromXml(string text)
		{
			XElement xml = XElement.Parse(text);
			string user = (string)xml.Element("UserName");
			string serial = (string)xml.Element("SerialNumber");
			if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(serial))
				throw new FormatException("Not a licence: " + text);
			return new IxrorioLicense(user, serial, (DateTime?)xml.Element("Expires"));
		}

		/// <summary>The trial licence of this install, with the days it has left; stamps this run.</summary>
		internal static IxrorioLicense Trial(out int daysRemaining)
		{
			DateTime first, last;
			Stamp(out first, out last);
			daysRemaining = Math.Max(0, IxrorioLicenseManager.TRIAL_DAYS - (int)(last - first).TotalDays);
			return new IxrorioLicense(null, null, first.AddDays(IxrorioLicenseManager.TRIAL_DAYS).ToLocalTime());
		}

		/// <summary>Stamps this run as the last one, unless a later one is stamped (a clock set back gives no days back).</summary>
		public static void UpdateLastRunStamp()
		{
			DateTime first, last;
			Stamp(out first, out last);
		}

		/// <summary>
		/// Reads the stamp (none: a new install, first run now; unreadable: run out long ago) and writes
		/// it back with the last run brought up to now and the first run no later than the last.
		/// </summary>
		static void Stamp(out DateTime first, out DateTime last)
		{
			string path = Path.Combine(Settings.Folder, STAMP_FILE);
			long firstTicks = DateTime.UtcNow.Ticks, lastTicks = 0;
			if (File.Exists(path))
			{
				string[] ticks = File.ReadAllText(path).Split(' ');
				if (ticks.Length != 2 || !long.TryParse(ticks[0], out firstTicks) || !long.TryParse(ticks[1], out lastTicks))
					firstTicks = lastTicks = 0;
			}
			last = new DateTime(Math.Max(lastTicks, DateTime.UtcNow.Ticks), DateTimeKind.Utc);
			first = new DateTime(Math.Min(firstTicks, last.Ticks), DateTimeKind.Utc);
			Directory.CreateDirectory(Settings.Folder);
			File.WriteAllText(path, first.Ticks + " " + last.Ticks);
		}
	}
}
