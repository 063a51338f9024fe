using System.IO;
using System.Net;
using System.Text;
using Ixrorio.AppAndViews;

namespace Ixrorio.Licensing
{
	/// <summary>The vendor's web addresses (from the settings, with defaults) and the About page shipped with the program.</summary>
	public static class ProductLinks
	{
		/// <summary>Settings key of the base address of the licence, error-report and version services.</summary>
		public const string SERVER_KEY = "Web.ProductServer";

		/// <summary>Base address of the vendor's services, ending in "/".</summary>
		public static string ProductServer
		{
			get { return Settings.Get(SERVER_KEY, "http://127.0.0.1:8766/").TrimEnd('/') + "/"; }
		}

		public static string HomePage { get { return Settings.Get("Web.Home", "http://www.ixrorio.com/"); } }
		public static string SupportPage { get { return Settings.Get("Web.Support", "http://www.ixrorio.com/support"); } }
		public static string FeedbackPage { get { return Settings.Get("Web.Feedback", "http://www.ixrorio.com/feedback"); } }
		public static string PurchasePage { get { return Settings.Get("Web.Purchase", "http://www.ixrorio.com/purchase"); } }

		/// <summary>The About box's page, with placeholders About fills in.</summary>
		public static string AboutTemplate
		{
			get { return Path.Combine(Path.Combine(Constants.DIR_STARTUP, "Data"), "About.html"); }
		}

		/// <summary>
		/// Calls one of the vendor's services: a POST of body, or a GET when body is null. Returns the
		/// answer; throws a WebException when the server cannot be reached or refuses.
		/// </summary>
		internal static string Call(string service, string body, IWebProxy proxy)
		{
			using (WebClient client = new WebClient())
			{
				client.Proxy = proxy;
				client.Encoding = Encoding.UTF8;
				return body == null ? client.DownloadString(ProductServer + service) : client.UploadString(ProductServer + service, body);
			}
		}

		/// <summary>What the server said when it refused, else the error's message.</summary>
		internal static string Reason(System.Exception e)
		{
			WebException w = e as WebException;
			if (w == null || w.Response == null)
				return e.Message;
			using (StreamReader reader = new StreamReader(w.Response.GetResponseStream(), Encoding.UTF8))
				return reader.ReadToEnd();
		}
	}
}
