/*
 * Holds the shared test helpers and the model tests. Fixture opens the example document in its own
 * app. FakeGui records scratchpad text, browsed links and panel state. ScriptedDialogs answers
 * each dialog from fixed fields. The model tests build apps on one shared instance manager, often
 * from a two-map workspace built straight through the Workspace. They check save and load by
 * comparing script text, undo blocks, dirty state and titles, the refusal of malformed files, the
 * close prompt, and preferences read back from the settings folder.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>What several test classes start from: the example document, opened in an app of its own.</summary>
	static class Fixture
	{
		internal static readonly string Example = Path.Combine(Constants.DIR_STARTUP, "Examples", "example.rtnl");

		internal static MasterApp Open(IFileDialogMgmt dialogs, string path)
		{
			MasterApp app = new MasterApp(new InstanceManager(dialogs), new FakeGui());
			app.LoadFromPath(path);
			return app;
		}
	}

	/// <summary>
	/// Reports a fixed 900 by 700 window at the origin. Its FormClosed accessors ignore
	/// subscribers.
	/// </summary>
	class FakeGui : IGui
	{
		public string Scratchpad = "", Browsed;
		public Point Location { get { return Point.Empty; } }
		public int Width { get { return 900; } }
		public int Height { get { return 700; } }
		public event FormClosedEventHandler FormClosed { add { } remove { } }
		public void ShowInBrowser(string url) { Browsed = url; }
		public void ShowIntroWizard() { }
		/// <summary>
		/// A non-empty scratchpad is written as a SetScratchpadText line with quoted text, and an
		/// empty one writes nothing. Loading that script back restores the text, which the save
		/// test checks.
		/// </summary>
		public string ToPersistance() { return Scratchpad == "" ? "" : "\r\nSetScratchpadText(" + Constants.QuoteText(Scratchpad) + ")\r\n"; }
		public string GetScratchpadText() { return Scratchpad; }
		public void SetScratchpadText(string text) { Scratchpad = text; }
		public void ApplyUserPreferences(IUserPreferences preferences) { }
		public bool TextPanel;
		public void ShowFind() { }
		public void FullScreenToggle() { }
		public void ShowHyperlinkEditor() { }
		public void ShowImageExportWizard() { }
		public void ShowWebBundleExportWizard() { }
		public void ShowBuildPanel(bool show) { }
		public void ShowTextPanel(bool show) { TextPanel = show; }
		public bool ShowActivationDialog() { return false; }
		public void InteractiveExit() { }
	}

	/// <summary>Answers every dialog with Answer and Path; remembers the exception shown.</summary>
	class ScriptedDialogs : IFileDialogMgmt
	{
		/// <summary>
		/// File dialogs report this as their chosen path through LastPath.
		/// </summary>
		public string Path;
		/// <summary>
		/// Answer is returned both as LastDialogResult and from ShowError, so setting it to Cancel
		/// makes every prompt cancel.
		/// </summary>
		public IxrorioDialogResult Answer = IxrorioDialogResult.ok;
		public Exception Shown;
		public string LastDirectory { get { return ""; } }
		public string LastFilename { get { return ""; } }
		public string LastPath { get { return Path; } }
		public int LastFilterSelected { get { return 0; } }
		public ImageFormat LastImageFilterSelected { get { return null; } }
		public IxrorioDialogResult LastDialogResult { get { return Answer; } }
		public void ShowFileOpenDialog(string dir, string filename, string filter) { }
		public void ShowFileSaveAsDialog(string dir, string filename, string filter) { }
		public void ShowFileSaveAsDialog(string dir, string filename, string filter, int selectedIndex) { }
		public void ShowFileOpenImageDialog(string dir, string fileName) { }
		public void ShowFileSaveImageDialog(string dir, string fileName) { }
		public void ShowSaveOnCloseDialog(string filename) { }
		public void ShowRevertToSavedDialog() { }
		/// <summary>
		/// Keeps the shown exception so a test can check what kind it was.
		/// </summary>
		public void ShowException(Exception exception, params string[] args) { Shown = exception; }
		public IxrorioDialogResult ShowError(string name, params string[] args) { return Answer; }
		public IIxrorioDialog GetErrorDialog(string name) { return null; }
		public void ShowWarning(string name, params string[] args) { }
		public void ShowInformation(string name, params string[] args) { }
		public string ShowSelectorDialog(string title, IEnumerable options) { return null; }
	}

	public class ModelTests
	{
		readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly ScriptedDialogs _dialogs = new ScriptedDialogs();
		/// <summary>
		/// All apps in a test share this manager, so a path saved by one app shows up in the shared
		/// recently used files.
		/// </summary>
		readonly InstanceManager _instances;

		public ModelTests()
		{
			Directory.CreateDirectory(_dir);
			Settings.Folder = _dir;
			_instances = new InstanceManager(_dialogs);
		}

		MasterApp NewApp()
		{
			MasterApp app = new MasterApp(_instances, new FakeGui());
			// Loading from a null path starts the app with no file. The changes test expects such
			// an app to begin clean.
			app.LoadFromPath(null);
			return app;
		}

		MasterApp TwoMaps()
		{
			MasterApp app = NewApp();
			Workspace ws = app.Workspace;
			// The texts hold a quote, a newline and a backslash, and the position has a negative
			// y, so the save and load round trip tests escaping. AddChild with -1 appends and with
			// 0 inserts first. "First" therefore becomes child 0 and the reason child 1, which is
			// where the load test looks for the link.
			Node claim = ws.CreateMap(MapType.Argument, NodeFlavor.Contention, "Claim \"A\"\nsecond line", new Point(10, -20));
			Node reason = ws.AddChild(claim, -1, NodeFlavor.Reason, "Because \\ so");
			ws.AddChild(reason, -1, NodeFlavor.Objection, "But");
			ws.AddChild(claim, 0, NodeFlavor.CompoundReason, "First");
			app.SetHyperlink(reason, "", "http://example.org/a", "A link", true);
			ws.SetChildrenDisplay(reason, ChildrenDisplay.Folded);
			ws.CreateMap(MapType.Note, NodeFlavor.Note, "A note", new Point(400, 0));
			((FakeGui)app.Gui).Scratchpad = "scratch \"pad\"";
			return app;
		}

		[Fact]
		public void SavedWorkspaceLoadsBackToTheSameScript()
		{
			MasterApp app = TwoMaps();
			_dialogs.Path = Path.Combine(_dir, "doc.rtnl");
			// Save writes to the dialog's Path, and the title becomes the file name followed by
			// the product name.
			Assert.True(app.Save());
			Assert.False(app.IsDirty);
			Assert.Equal("doc.rtnl - " + Constants.PRODUCT_NAME, app.WindowsMainTitle);

			MasterApp loaded = NewApp();
			loaded.LoadFromPath(_dialogs.Path);
			// The loaded script must equal the saved file text exactly.
			Assert.Equal(File.ReadAllText(_dialogs.Path), loaded.ToScript());
			Assert.Equal("scratch \"pad\"", ((FakeGui)loaded.Gui).Scratchpad);
			INode[] roots = loaded.GetRoots();
			Assert.Equal(2, roots.Length);
			Assert.Equal(MapType.Note, roots[1].MyMapType);
			INode reason = roots[0].Children[1];
			Assert.Equal("http://example.org/a", reason.Hyperlink.Url);
			Assert.Equal(NodeFlavor.Objection, reason.Children[0].Flavor.AsEnum);
			Assert.Equal(_dialogs.Path, _instances.UserPreferences.RecentlyUsedFiles[0]);
		}

		[Fact]
		public void UndoAndRedoTakeWholeBlocks()
		{
			MasterApp app = TwoMaps();
			INode claim = app.GetRoots()[0];
			string before = app.ToScript();
			// Inside the block, "First" is deleted and the claim's next first child, the reason,
			// is moved to a null parent. That leaves 3 roots. One undo reverses the whole block,
			// and one redo applies all of it again.
			using (app.CommandManager.Block())
			{
				app.Workspace.DeleteBranch(claim.Children[0]);
				app.Workspace.MoveBranch(claim.Children[0], null, 0);
				Assert.True(app.CommandManager.IsMidBlock);
			}
			string after = app.ToScript();
			Assert.Equal(3, app.GetRoots().Length);
			app.CommandManager.Undo();
			Assert.Equal(before, app.ToScript());
			app.CommandManager.Redo();
			Assert.Equal(after, app.ToScript());
		}

		[Fact]
		public void ChangesMakeTheDocumentDirtyAndSavingCleansIt()
		{
			MasterApp app = NewApp();
			Assert.False(app.IsDirty);
			app.Workspace.CreateMap(MapType.Argument, NodeFlavor.Contention, "x", Point.Empty);
			Assert.True(app.IsDirty);
			// The asterisk marks unsaved changes, and it goes away once the document is saved.
			Assert.Equal("Untitled*", app.WindowsShortTitle);
			_dialogs.Path = Path.Combine(_dir, "x.rtnl");
			app.Save();
			Assert.False(app.IsDirty);
			Assert.Equal("x.rtnl", app.WindowsShortTitle);
		}

		[Theory]
		[InlineData("NewMap(1, Argument, Contention, \"x\", 0, 0)\r\nAddChild(2, 7, Reason, \"y\")")]
		[InlineData("NewMap(1, Argument, Contention, \"x, 0, 0)")]
		[InlineData("NewMap(1, Argument, Shape, \"x\", 0, 0)")]
		[InlineData("Explode(1)")]
		public void MalformedFileIsRefusedAndTheDocumentStays(string contents)
		{
			MasterApp app = TwoMaps();
			string before = app.ToScript();
			string path = Path.Combine(_dir, "bad.rtnl");
			File.WriteAllText(path, contents);
			// A failed open shows an InvalidRationaleFileException and leaves the current
			// document, still dirty, in place.
			app.InteractiveOpen(path, false);
			Assert.IsType<InvalidRationaleFileException>(_dialogs.Shown);
			Assert.Equal(before, app.ToScript());
			Assert.True(app.IsDirty);
		}

		[Fact]
		public void CancelInTheClosePromptKeepsTheDocument()
		{
			MasterApp app = TwoMaps();
			// With Cancel as the answer, closing returns Cancel. NewDocument gets the same answer
			// and keeps both maps and the unsaved state.
			_dialogs.Answer = IxrorioDialogResult.Cancel;
			Assert.Equal(IxrorioDialogResult.Cancel, app.InteractiveClose());
			app.NewDocument();
			Assert.Equal(2, app.GetRoots().Length);
			Assert.True(app.IsDirty);
		}

		[Fact]
		public void PreferencesSurviveSaveAndReload()
		{
			string kept = Path.Combine(_dir, "kept.rtnl"), gone = Path.Combine(_dir, "gone.rtnl");
			File.WriteAllText(kept, "");
			File.WriteAllText(gone, "");
			// Sets typed and string-keyed values and two recent files, one of which is deleted
			// before a new instance reads them back.
			UserPreferences p = new UserPreferences();
			p.FormWidth = 1234;
			p.PanelLeftExpanded = false;
			p["PanelLeftWidth"] = "250";
			p["Dir"] = @"C:\new\dir";
			p.RecentlyUsedFiles.Add(gone);
			p.RecentlyUsedFiles.Add(kept);
			p.Save();

			Settings.Folder = _dir;
			File.Delete(gone);
			IUserPreferences q = new UserPreferences();
			Assert.Equal(1234, q.FormWidth);
			Assert.False(q.PanelLeftExpanded);
			// TopRibbonExpanded was never set and reads as true. The two-argument indexer turns
			// "250" into 250 and gives the default 5 for a key that was never set.
			Assert.True(q.TopRibbonExpanded);
			Assert.Equal(250, q["PanelLeftWidth", 5]);
			Assert.Equal(5, q["Missing", 5]);
			Assert.Equal(@"C:\new\dir", q["Dir"]);
			// Both recent files are read back even though one has been deleted. Culling removes
			// the missing one and leaves only the kept file.
			Assert.Equal(2, q.RecentlyUsedFiles.Count);
			q.RecentlyUsedFiles.CullNonExistentFiles();
			Assert.Equal(1, q.RecentlyUsedFiles.Count);
			Assert.Equal(kept, q.RecentlyUsedFiles[0]);
		}
	}
}
