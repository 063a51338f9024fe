using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Ixrorio.AppAndViews
{
	/// <summary>
	/// A message handed to the system mail client, which lets the user send it. The client is the
	/// command in the setting CLIENT_KEY, started as: client "outbox" "message file"; the message
	/// file holds "To: ", "Subject: " and "Attach: " lines, a blank line, then the body.
	/// </summary>
	public class MapiMailMessage
	{
		public const string CLIENT_KEY = "Mail.Client";
		public const string OUTBOX_KEY = "Mail.Outbox";

		public delegate void EmailErrorHandler(string msg);

		/// <summary>Raised when the message could not be handed to the mail client.</summary>
		public event EmailErrorHandler OnEmailSendFailure;

		public MapiMailMessage()
		{
			Subject = "";
			Body = "";
			Recipients = new List<string>();
			Files = new List<string>();
		}

		public string Subject { get; set; }
		public string Body { get; set; }
		public List<string> Recipients { get; private set; }
		/// <summary>The paths of the attachments.</summary>
		public List<string> Files { get; private set; }

		/// <summary>Hands the message to the mail client and waits until it took it.</summary>
		public void ShowDialog()
		{
			string file = Path.GetTempFileName();
			try
			{
				StringBuilder sb = new StringBuilder();
				foreach (string address in Recipients)
					sb.Append("To: ").Append(address).Append("\r\n");
				sb.Append("Subject: ").Append(Subject.Replace('\r', ' ').Replace('\n', ' ')).Append("\r\n");
				foreach (string path in Files)
					sb.Append("Attach: ").Append(path).Append("\r\n");
				File.WriteAllText(file, sb.Append("\r\n").Append(Body).ToString(), Encoding.UTF8);
				string client = Settings.Get(CLIENT_KEY, Path.Combine(Constants.DIR_STARTUP, "MailClient.exe"));
				string outbox = Settings.Get(OUTBOX_KEY, Path.Combine(Settings.Folder, "Outbox"));
				ProcessStartInfo start = new ProcessStartInfo(client, "\"" + outbox + "\" \"" + file + "\"");
				start.UseShellExecute = false;
				using (Process p = Process.Start(start))
				{
					p.WaitForExit();
					if (p.ExitCode != 0)
						Fail(client + " exited with code " + p.ExitCode);
				}
			}
			catch (Exception e) when (e is Win32Exception || e is IOException || e is UnauthorizedAccessException)
			{
				Fail(e.Message);
			}
			finally
			{
				File.Delete(file);
			}
		}

		void Fail(string msg)
		{
			Trace.WriteLine("Mail not handed over: " + msg);
			if (OnEmailSendFailure != null)
				OnEmailSendFailure(msg);
		}
	}
}
