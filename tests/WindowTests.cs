/*
 * Drives the whole program window through Program.Start, with a timer playing the user who answers
 * each modal form. Each test copies the example document into a random relative folder that also
 * holds the settings. It then starts the program on the copy and clicks ribbon, menu and
 * status-bar items found by name, checking the view, the saved file and the settings file. Answer
 * continues the trial, sends crash reports with the button named by _reportButton and closes any
 * other modal form. Dispose exits every main window, clears the testing switch and deletes the
 * folder. Two tests start the licensing tests' server to receive crash reports.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Ixrorio.AppAndViews;
using Ixrorio.Dialogs;
using Ixrorio.GUI;
using Ixrorio.GUI.Forms;
using Ixrorio.Licensing;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>
	/// The program's window as its start opens it on a copy of the example, in a fresh install (own
	/// settings folder): its dialogs are answered as a user does, by a timer on the open forms.
	/// </summary>
	public class WindowTests : IDisposable
	{
		// Relative: the start takes an argument beginning with '/' for a parameter.
		readonly string _dir = Path.GetRandomFileName(), _path;
		/// <summary>
		/// A Forms timer that ticks on the UI thread every 50 ms, including while a modal form runs
		/// its own message loop, so dialogs get answered during Start and clicks.
		/// </summary>
		readonly Timer _user = new Timer { Interval = 50 };
		/// <summary>
		/// Counts trial dialogs answered, so a test can check that the trial was shown exactly
		/// once.
		/// </summary>
		int _trials;
		/// <summary>
		/// Set by the exit callback handed to Program.Start.
		/// </summary>
		bool _closed;
		/// <summary>
		/// The crash report button to press; a test sets it to B_No to decline sending.
		/// </summary>
		string _reportButton = "B_Yes";

		public WindowTests()
		{
			Directory.CreateDirectory(_dir);
			Settings.Folder = Path.GetFullPath(_dir);
			_path = Path.Combine(_dir, "map.rtnl");
			File.Copy(Fixture.Example, _path);
			// The open forms are copied to an array first because answering closes forms and so
			// changes OpenForms.
			_user.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) Answer(f); };
			// A fresh program: its first crash report is shown (a second one ends the program).
			typeof(FormDiagnostics).GetField("_firstTime", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
			_user.Start();
		}

		public void Dispose()
		{
			foreach (MainForm f in Application.OpenForms.OfType<MainForm>().ToArray())
				f.Exit();
			_user.Dispose();
			Dialog.TESTING = false;
			Settings.Folder = null;
			Directory.Delete(_dir, true);
		}

		/// <summary>Continues the trial, sends a crash report with the document (or the button _reportButton names), closes a message.</summary>
		void Answer(Form f)
		{
			// Only visible modal forms are answered, so the main window and forms not yet shown
			// are left alone.
			if (!f.Modal || !f.Visible)
				return;
			if (f is FormStartUpTrial)
			{
				_trials++;
				// Single fails unless exactly one button reads Continue.
				f.Controls.OfType<Button>().Single(b => b.Text == "Continue").PerformClick();
			}
			else if (f is FormDiagnostics)
			{
				((CheckBox)f.Controls.Find("cb_SendFileContents", true)[0]).Checked = true;
				// Posted: the messages it shows are answered by the next ticks.
				f.BeginInvoke((Action)((Button)f.Controls.Find(_reportButton, true)[0]).PerformClick);
			}
			else
				f.Close();
		}

		/// <summary>
		/// Starts the program with an empty first argument and the document, and returns the window
		/// of the single open instance; Single fails if the start opened none or several.
		/// </summary>
		MainForm Start()
		{
			// "": the blank line of an @file ending in a newline, which is no document.
			return (MainForm)Program.Start(new[] { "", _path }, () => _closed = true).GetOpenInstances().Single().Gui;
		}

		/// <summary>Clicks the ribbon or status bar button of that name as the window shows it.</summary>
		static void Click(Control c, string name)
		{
			// Fails on a disabled item, and throws if no item of that name exists because Find
			// then returns null.
			Assert.True(Find(c, name).Enabled);
			Find(c, name).PerformClick();
		}

		/// <summary>
		/// Searches depth first, through a tool strip's items or else each child control in order,
		/// and returns the first match or null.
		/// </summary>
		static ToolStripItem Find(Control c, string name)
		{
			ToolStrip s = c as ToolStrip;
			return s != null ? Find(s.Items, name) : c.Controls.Cast<Control>().Select(k => Find(k, name)).FirstOrDefault(i => i != null);
		}

		static ToolStripItem Find(ToolStripItemCollection items, string name)
		{
			// Matches by the Name of the BaseItem kept in an item's Tag, not by the item's own
			// name. It descends into hosted controls and drop-down items.
			return items.Cast<ToolStripItem>().Select(i => i.Tag is BaseItem && ((BaseItem)i.Tag).Name == name ? i
				: i is ToolStripControlHost ? Find(((ToolStripControlHost)i).Control, name)
				: i is ToolStripDropDownItem ? Find(((ToolStripDropDownItem)i).DropDownItems, name) : null).FirstOrDefault(i => i != null);
		}

		static T Field<T>(object o, string name)
		{
			// Reads a private instance field declared on FormMainRibbon, so the object must be of
			// that type or derived from it.
			return (T)typeof(FormMainRibbon).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		[Fact]
		public void StartsBehindTheTrialOnTheDocumentAndItsButtonsRunTheirActions()
		{
			MainForm w = Start();
			Assert.Equal(1, _trials);
			Assert.Equal("map.rtnl - " + Constants.PRODUCT_NAME, w.Text);
			FernView v = (FernView)w.App.CurrentView;
			Assert.Same(v.Control, w.P_View.Controls[0]);
			// The example document holds two maps.
			Assert.Equal(2, v.Maps.Count);

			v.Select(v.Maps[0].Abstraction);
			// After Hide and Show next the first map's All() counts four boxes, and two Undo
			// clicks bring it back to seven.
			Field<ToolStripMenuItem>(w, "TSMI_Hide").PerformClick();
			Field<ToolStripMenuItem>(w, "TSMI_ShowNext").PerformClick();
			Assert.Equal(4, v.Maps[0].All().Count());
			Click(w, "BI_Undo");
			Click(w, "BI_Undo");
			Assert.Equal(7, v.Maps[0].All().Count());

			w.SelectTab("RTI_View");
			// Starting from zoom 5, fitting the workspace must bring the zoom to at most 2.
			v.SetZoom(5);
			Click(w, "BI_ZoomFitWorkspace");
			Assert.True(v.Canvas.Transform.Zoom <= 2);

			Assert.True(w.ESplitter_Right.Expanded);
			Click(w, "BI_ShowPanelRight");
			Assert.False(w.ESplitter_Right.Expanded);

			w.SetScratchpadText("Ask about the budget");
			// Saving writes the scratchpad text into the script. New clears the maps and the
			// scratchpad, and reloading the file restores both.
			Click(w, "BI_Save");
			Assert.Contains("SetScratchpadText(\"Ask about the budget\")", File.ReadAllText(_path));
			Click(w, "BI_New");
			Assert.Empty(v.Maps);
			Assert.NotEqual("Ask about the budget", w.GetScratchpadText());
			w.App.LoadFromPath(_path);
			Assert.Equal("Ask about the budget", w.GetScratchpadText());
			Assert.Equal(2, v.Maps.Count);
		}

		[Fact]
		public void ARefusedStartLeavesNoWindowAndEnds()
		{
			// A stamp of zero ticks for both runs puts the first run far in the past, so the trial
			// is over: the start opens no instance and calls the exit callback.
			File.WriteAllText(Path.Combine(Settings.Folder, IxrorioLicense.STAMP_FILE), "0 0");
			Assert.Empty(Program.Start(new[] { _path }, () => _closed = true).GetOpenInstances());
			Assert.True(_closed);
		}

		[Fact]
		public void CanvasMenuNewMakesAMapWhereClickedAndTheChangeBoxButtonChangesItsKind()
		{
			MainForm w = Start();
			FernView v = (FernView)w.App.CurrentView;
			// A point 5 pixels in from the bottom-left corner. Its world position, rounded, is
			// what the saved NewMap line must show.
			Point p = new Point(5, v.Control.Height - 5);
			PointF at = v.Canvas.Transform.ToWorld(p);
			// OnMouseDown is protected, so reflection is used to right-click the canvas at p
			// before the canvas menu item is chosen.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(v.Control, new object[] { new MouseEventArgs(MouseButtons.Right, 1, p.X, p.Y, 0) });
			Field<ToolStripMenuItem>(w, "TSMI_CanvasCreateReason").PerformClick();
			// The new map is the third, after the example's two.
			INode map = v.Maps[2].Abstraction;
			Assert.Equal(NodeFlavor.Reason, map.Flavor.AsEnum);
			v.ExitEditMode();
			// Turns the new reason into a CompoundObjection. The saved line starts with 10 and
			// ends with the rounded click position, and Undo turns the box back into a reason.
			Click(w, "BI_morecobjection");
			Click(w, "BI_Save");
			Assert.Contains(string.Format("NewMap(10, Argument, CompoundObjection, \"\", {0}, {1})", Math.Round(at.X), Math.Round(at.Y)), File.ReadAllText(_path));
			Click(w, "BI_Undo");
			Assert.Equal(NodeFlavor.Reason, map.Flavor.AsEnum);

			Field<ToolStripMenuItem>(w, "TSMI_ShowFamily").PerformClick();
			Assert.Equal(MapLayout.ShowFamily, v.CurrentLayout);
			// Locking the workspace disables the canvas menu's create command.
			v.ToggleWorkspaceLock();
			Assert.False(Field<ToolStripMenuItem>(w, "TSMI_CanvasCreateReason").Enabled);
		}

		[Fact]
		public void AZoomStepShowsTheNewZoomInTheStatusBar()
		{
			MainForm w = Start();
			LabelItem zoom = Field<LabelItem>(w, "L_ZoomPercentage");
			string before = zoom.Text;
			Click(w, "BI_ZoomIn");
			Assert.NotEqual(before, zoom.Text);
		}

		[Fact]
		public void ClosingAChangedDocumentAsksToSaveAndCancelKeepsItOpen()
		{
			MainForm w = Start();
			w.SetScratchpadText("changed");
			// With Dialog.TESTING set, the save question answers with TESTING_RESULT: Cancel keeps
			// the window open, and No closes it without saving.
			Dialog.TESTING = true;
			Dialog.TESTING_RESULT = DialogResult.Cancel;
			w.Close();
			Assert.True(w.Visible && !_closed);
			Dialog.TESTING_RESULT = DialogResult.No;
			w.Close();
			Assert.True(_closed);
			Assert.DoesNotContain("changed", File.ReadAllText(_path));
			// Closing still writes the settings file, with the right panel's state in it.
			Assert.Contains("PanelRightExpanded=True", File.ReadAllText(Path.Combine(Settings.Folder, Settings.FILE_NAME)));
		}

		[Fact]
		public void AnActionThatThrowsGivesACrashReportNamingItThatReachesTheServerAndLeavesTheWindowUsable()
		{
			string reports = Path.Combine(Settings.Folder, "reports");
			// Starting the server also points the settings at it, so the crash report has
			// somewhere to go; the server is killed once the report has been handled.
			using (Process server = LicensingTests.StartServer(reports))
			{
				MainForm w = Start();
				Click(w, "BI_ShowPanelRight");
				File.Delete(_path);
				// A directory in place of the document makes saving throw an access-denied error
				// that names the file.
				Directory.CreateDirectory(_path);
				// Record.Exception catches what the Save click throws and hands it to the crash
				// report. The timer ticks it with the file contents included, so the report
				// carries the document's script and the last action.
				Program.ShowCrashReport(Record.Exception(() => Click(w, "BI_Save")));
				server.Kill();
				Assert.True(w.Enabled);
			}
			// Single checks that exactly one report reached the server.
			string report = File.ReadAllText(Directory.GetFiles(reports).Single());
			Assert.Contains("map.rtnl' is denied", report);
			Assert.Contains("Last action: Save", report);
			Assert.Contains("NewMap(8, Note, Note, \"Notes for the council meeting\"", report);
		}

		[Fact]
		public void ACrashReportNotSentAlsoLeavesTheWindowUsable()
		{
			MainForm w = Start();
			// Declines sending the report, after which the window must still be enabled.
			_reportButton = "B_No";
			Program.ShowCrashReport(new InvalidOperationException("boom"));
			Assert.True(w.Enabled);
		}
	}
}
