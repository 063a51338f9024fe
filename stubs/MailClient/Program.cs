// Stands in for the system mail client (the MAPI host) that the program hands a message to.
using System;
using System.IO;

namespace MailClient
{
	/// <summary>
	/// MailClient.exe outbox message: takes the message file the program wrote ("To: ", "Subject: " and
	/// "Attach: " lines, a blank line, the body) and files it in a new folder of the outbox, as
	/// message.txt beside a copy of each attachment. Exit code 0 when the message was filed.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			try
			{
				string folder = Path.Combine(args[0], DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N").Substring(0, 8));
				Directory.CreateDirectory(folder);
				foreach (string line in File.ReadAllLines(args[1]))
				{
					if (line == "")
						break;
					if (line.StartsWith("Attach: "))
					{
						string file = line.Substring(8);
						File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
					}
				}
				File.Copy(args[1], Path.Combine(folder, "message.txt"));
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
		}
	}
}
