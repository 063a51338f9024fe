using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.GUI;
using Ixrorio.GUI.Forms;
using YACLAP;

namespace Ixrorio
{
	/// <summary>Ixrorio [document.rtnl] [/view:name]: a main window on the document, until the last window closes.</summary>
	public static class Program
	{
		static InstanceManager _instances;

		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += (s, e) => ShowCrashReport(e.Exception);
			AppDomain.CurrentDomain.UnhandledException += (s, e) => ShowCrashReport(e.ExceptionObject as Exception);
			SplashScreen.ShowForm();
			ApplicationContext context = new ApplicationContext();
			// A start whose window closed itself (a refused licence) has called ExitThread before the loop: no loop then.
			if (Start(args, context.ExitThread).GetOpenInstances().Length > 0)
				Application.Run(context);
		}

		/// <summary>
		/// Opens the first window on the arguments' document (the first that is no /parameter) in the
		/// view /view names (a registered one: "Map", "Map (Debug mode)", "Map (No Gradient)",
		/// "Text (Debug mode)"); "Open in new window" opens more. lastClosed runs when none is left.
		/// </summary>
		public static InstanceManager Start(string[] args, System.Action lastClosed)
		{
			ArgParser a = new ArgParser(args);
			string view = a.Exists("view") ? a["view"].Value : null;
			InstanceManager instances = _instances = new InstanceManager(new FileDialogMgmtWindows());
			instances.CreateWindow = path =>
			{
				MainForm f = new MainForm(instances, path, view);
				f.FormClosed += delegate
				{
					if (instances.GetOpenInstances().Length == 0)
						lastClosed();
				};
				f.Show();
			};
			string document = a.NonParameters.Cast<string>().FirstOrDefault(p => p.Trim() != "");
			instances.CreateWindow(document != null ? Path.GetFullPath(document) : null);
			return instances;
		}

		/// <summary>Shows the crash report of an exception not handled elsewhere, over the active window.</summary>
		public static void ShowCrashReport(Exception e)
		{
			FormMainRibbon form = Form.ActiveForm as FormMainRibbon;
			if (form == null && _instances != null)
				form = _instances.GetOpenInstances().Select(i => i.Gui).OfType<FormMainRibbon>().FirstOrDefault();
			using (FormDiagnostics report = new FormDiagnostics(form, e))
			{
				// Its buttons end it by hiding it: Mono enables the windows ShowDialog disabled only for a dialog closed with a result.
				report.FormClosing += delegate { if (report.DialogResult == DialogResult.None) report.DialogResult = DialogResult.Cancel; };
				report.ShowDialog(form);
			}
		}
	}
}
