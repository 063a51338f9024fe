/*
 * Reads the proxy mode, address, port and credentials from the shared Settings under keys starting
 * "Proxy.", lets callers change and check them, and writes them back with Save. GetProxy turns
 * them into what a web request uses: nothing, the system proxy, or a WebProxy built from the host
 * and port. In manual mode CheckProxySettingsOk should pass before GetProxy is called, since
 * GetProxy parses Port without checking it.
 */
using System;
using System.Net;

namespace Ixrorio.AppAndViews
{
	/// <summary>How the program reaches the network: no proxy, the system's proxy, or a proxy given by hand.</summary>
	public class ProxySettings
	{
		const string KEY = "Proxy.";

		public ProxySettings()
		{
			string mode = Settings.Get(KEY + "Mode", "Auto");
			None = mode == "None";
			Manual = mode == "Manual";
			// Any stored mode other than "None" or "Manual", a missing one included, counts as
			// Auto, so exactly one flag is set after loading.
			Auto = !None && !Manual;
			Url = Settings.Get(KEY + "Url", "");
			Port = Settings.Get(KEY + "Port", "");
			AuthenticationRequired = Settings.Get(KEY + "Authentication") == "True";
			Username = Settings.Get(KEY + "Username", "");
			Password = Settings.Get(KEY + "Password", "");
		}

		public bool None { get; set; }
		public bool Auto { get; set; }
		public bool Manual { get; set; }
		public string Url { get; set; }
		public string Port { get; set; }
		public bool AuthenticationRequired { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }

		public void Save()
		{
			// None wins when a caller has set both None and Manual; anything else is saved as
			// Auto.
			Settings.Set(KEY + "Mode", None ? "None" : Manual ? "Manual" : "Auto");
			Settings.Set(KEY + "Url", Url);
			Settings.Set(KEY + "Port", Port);
			Settings.Set(KEY + "Authentication", AuthenticationRequired.ToString());
			Settings.Set(KEY + "Username", Username);
			Settings.Set(KEY + "Password", Password);
			Settings.Save();
		}

		/// <summary>"" when the settings can be used, else what is wrong with them.</summary>
		public string CheckProxySettingsOk()
		{
			if (!Manual)
				return "";
			if (string.IsNullOrEmpty(Url) || Uri.CheckHostName(HostOf(Url)) == UriHostNameType.Unknown)
				return "Please enter the address of the proxy server.";
			int port;
			if (!int.TryParse(Port, out port) || port < 1 || port > 65535)
				return "Please enter a proxy port between 1 and 65535.";
			if (AuthenticationRequired && string.IsNullOrEmpty(Username))
				return "Please enter the user name for the proxy server.";
			return "";
		}

		/// <summary>The proxy for a web request made now; null means a direct connection.</summary>
		public IWebProxy GetProxy()
		{
			if (None)
				return null;
			IWebProxy proxy = Manual ? new WebProxy(HostOf(Url), int.Parse(Port)) : WebRequest.GetSystemWebProxy();
			if (AuthenticationRequired)
				proxy.Credentials = new NetworkCredential(Username, Password);
			return proxy;
		}

		static string HostOf(string url)
		{
			Uri uri;
			return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.Host : url.Trim();
		}
	}
}
