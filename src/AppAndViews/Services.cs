using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Ixrorio.AppAndViews
{
	/// <summary>One entry of the image save dialog's filter list.</summary>
	public class FilterImage
	{
		public FilterImage(string filter, ImageFormat format)
		{
			Filter = filter;
			Format = format;
		}

		public string Filter { get; private set; }
		public ImageFormat Format { get; private set; }
	}

	/// <summary>Small services the whole program shares.</summary>
	public static class Services
	{
		static readonly Stopwatch _startup = Stopwatch.StartNew();
		static ProxySettings _proxySettings;

		/// <summary>The proxy settings every network call of the program goes through.</summary>
		public static ProxySettings ProxySettings
		{
			get
			{
				if (_proxySettings == null)
					_proxySettings = new ProxySettings();
				return _proxySettings;
			}
		}

		/// <summary>A file URI for a path; backslashes are taken as separators.</summary>
		public static Uri GetUriFromPath(string path)
		{
			return new Uri(Path.GetFullPath(path.Replace('\\', Path.DirectorySeparatorChar)));
		}

		public static bool ValidUrl(string url)
		{
			Uri uri;
			return Uri.TryCreate(url, UriKind.Absolute, out uri)
				&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeFtp || uri.Scheme == Uri.UriSchemeFile);
		}

		/// <summary>A serial number is four groups of five letters or digits joined by dashes.</summary>
		public static bool ValidSerialNumber(string serialNumber)
		{
			return serialNumber != null && Regex.IsMatch(serialNumber.Trim(), "^[A-Za-z0-9]{5}(-[A-Za-z0-9]{5}){3}$");
		}

		public static T StringToEnum<T>(string value)
		{
			return (T)Enum.Parse(typeof(T), value, true);
		}

		/// <summary>The image save formats, in the order of the save dialog's filter list.</summary>
		public static List<FilterImage> GetImageFilterOptions()
		{
			List<FilterImage> filters = new List<FilterImage>();
			filters.Add(new FilterImage(Interfaces.LocalizedString.PNG_FILTER, ImageFormat.Png));
			filters.Add(new FilterImage(Interfaces.LocalizedString.JPEG_FILTER, ImageFormat.Jpeg));
			filters.Add(new FilterImage(Interfaces.LocalizedString.BITMAP_FILTER, ImageFormat.Bmp));
			filters.Add(new FilterImage(Interfaces.LocalizedString.WMF_EMF_FILTER, ImageFormat.Emf));
			return filters;
		}

		/// <summary>
		/// Downloads what the URI names into a temporary file. Returns its path, with the folder and
		/// file name in the two refs, or "" when the download failed or was cancelled.
		/// </summary>
		public static string SaveContentsToTemporaryFile(Uri uri, ref string tempPath, ref string filename)
		{
			try
			{
				filename = Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath));
				tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				Directory.CreateDirectory(tempPath);
				string path = Path.Combine(tempPath, filename);
				using (WebClient client = new WebClient())
				{
					client.Proxy = ProxySettings.GetProxy();
					client.DownloadFile(uri, path);
				}
				return path;
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>Ends the start-up timing and logs how long the start took.</summary>
		public static void StopProfiling()
		{
			_startup.Stop();
			Trace.WriteLine(string.Format("{0} started in {1} ms", Constants.PRODUCT_NAME, _startup.ElapsedMilliseconds));
		}
	}

	/// <summary>The editions of the program. This program is the full edition.</summary>
	public static class EditionManager
	{
		public static bool IsbCisive { get { return false; } }
		public static bool IsReader { get { return false; } }
	}

	/// <summary>Opens a link in the system's browser or a file with its program.</summary>
	public static class ProcessStarter
	{
		public static void OpenURL(string url)
		{
			try
			{
				Process.Start(url);
			}
			catch (Exception e)
			{
				Trace.WriteLine("Could not open " + url + ": " + e.Message);
			}
		}
	}

	/// <summary>Log lines of the program's life.</summary>
	public static class Logging
	{
		public static void FormFinishedLoading(Interfaces.IAppGui app, System.Windows.Forms.Form form)
		{
			Trace.WriteLine(string.Format("{0}: window '{1}' loaded", DateTime.Now, form.Text));
		}
	}
}
