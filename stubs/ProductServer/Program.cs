// Stands in for the vendor's web services that the program calls: licence activation and
// confirmation (always refused), error reports (each stored in a file) and the latest version.
// A real server confirms a licence (POST confirm, the licence's XML) by the answer "confirmed"; any other refuses.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace ProductServer
{
	/// <summary>ProductServer PORT REPORT-FOLDER LATEST-VERSION: serves http://127.0.0.1:PORT/ until ended.</summary>
	static class Program
	{
		static void Main(string[] args)
		{
			string reports = args[1];
			Directory.CreateDirectory(reports);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
			listener.Start();
			Console.WriteLine("ready");
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
				int status = 200;
				string answer = "OK";
				switch (context.Request.Url.AbsolutePath.Trim('/'))
				{
					case "activate":
						status = 403;
						answer = "This serial number could not be activated.";
						break;
					case "confirm":
						status = 403;
						answer = "This licence could not be confirmed.";
						break;
					case "errorreport":
						File.WriteAllText(Path.Combine(reports, DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N") + ".txt"), body, Encoding.UTF8);
						break;
					case "latestversion":
						answer = args[2];
						break;
					default:
						status = 404;
						answer = "No such service.";
						break;
				}
				byte[] bytes = Encoding.UTF8.GetBytes(answer);
				context.Response.StatusCode = status;
				context.Response.ContentType = "text/plain; charset=utf-8";
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				context.Response.Close();
			}
		}
	}
}
