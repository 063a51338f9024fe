/*
 * Drives ribbon-bound actions the way a user would. Each test opens the example document in an app
 * with its own settings folder and makes a map view sized like a window. It binds actions to
 * ribbon items through the action manager's UI action list and clicks the tool strip items the
 * ribbon bar makes for them. The assertions then read the model back as script text and check the
 * enabled and checked states the bindings keep in step, along with what FakeGui records.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Ixrorio.Actions;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Views.Fern;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>The actions bound to ribbon controls as the window binds them, over the example document.</summary>
	public class ActionTests
	{
		/// <summary>
		/// The save action takes its target file from this object's Path, which the save part of
		/// the first test sets just before clicking.
		/// </summary>
		readonly ScriptedDialogs _dialogs = new ScriptedDialogs();
		readonly FakeGui _gui = new FakeGui();
		readonly MasterApp _app;
		readonly FernView _view;
		readonly ActionManager _am;
		readonly RibbonBar _bar = new RibbonBar();

		public ActionTests()
		{
			// Each instance gets its own random settings folder, so saved preferences and files
			// stay separate between tests. The folder is only named here; the save step creates it
			// before writing.
			Settings.Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			_app = new MasterApp(new InstanceManager(_dialogs), _gui);
			_app.CloseAndOpenAsUntitled(Fixture.Example);
			ViewControl v = new FactoryFernView(_app, null, null, Color.White).CreateView();
			// Zoom to fit works against the control's client area, so the view needs a window-like
			// size before the zoom assertions.
			v.Control.Size = new Size(800, 600);
			_view = (FernView)v.View;
			_app.CurrentView = _view;
			_am = new ActionManager(_gui, _app);
		}

		/// <summary>
		/// Registers the action on a new button and adds the button to the bar. The bar then shows
		/// a tool strip item tagged with that button, which Click finds by its Tag.
		/// </summary>
		ButtonItem Bind(Ixrorio.Actions.Action a)
		{
			ButtonItem bi = new ButtonItem();
			_am.UIActionList.SetAction(bi, a);
			_bar.Items.Add(bi);
			return bi;
		}

		/// <summary>Clicks the button as its ribbon bar shows it.</summary>
		void Click(ButtonItem bi)
		{
			((ToolStrip)_bar.Controls[0]).Items.Cast<ToolStripItem>().Single(t => t.Tag == bi).PerformClick();
		}

		[Fact]
		public void OneActionOfEachRibbonGroupRunsFromItsButton()
		{
			ButtonItem undo = Bind(_am.Undo), save = Bind(_am.Save), fit = Bind(_am.ZoomToFitWorkspace), next = Bind(_am.ShowNextLevel), fresh = Bind(_am.NewDocument);
			string before = _app.ToScript();
			// Nothing has been done and nothing is selected, so undo and show-next-level start
			// disabled. Selecting the root and hiding its children enables both.
			Assert.False(undo.Enabled);
			Assert.False(next.Enabled);
			_view.Select(_app.GetRoots()[0]);
			_view.HideChildren();
			Assert.True(undo.Enabled);
			Assert.True(next.Enabled);
			// Showing the next level under the root lays out the root and its three direct
			// children, which makes four boxes.
			Click(next);
			Assert.Equal(4, _view.Maps[0].All().Count());
			// The first undo reverses the show and the second reverses the hide, which brings back
			// the starting script with nothing left to undo.
			Click(undo);
			Click(undo);
			Assert.Equal(before, _app.ToScript());
			Assert.False(undo.Enabled);

			// Zoom 5 is far above what fits an 800 by 600 control, so fitting has to bring it down
			// to 2 or less.
			_view.SetZoom(5);
			Click(fit);
			Assert.True(_view.Canvas.Transform.Zoom <= 2);

			_view.Select(_app.GetRoots()[0]);
			_view.Delete();
			// Deleting the root gives the save something to write.
			_dialogs.Path = Path.Combine(Settings.Folder, "saved.rtnl");
			Directory.CreateDirectory(Settings.Folder);
			Click(save);
			Assert.False(_app.IsDirty);
			Assert.Equal(_app.ToScript(), File.ReadAllText(_dialogs.Path));

			// A new document leaves an empty untitled workspace, and zoom-to-fit then has nothing
			// to fit, so its button is disabled.
			Click(fresh);
			Assert.True(_app.IsWorkspaceEmpty);
			Assert.Equal("Untitled - " + Constants.PRODUCT_NAME, _app.WindowsMainTitle);
			Assert.False(fit.Enabled);
		}

		[Fact]
		public void CheckedControlsFollowTheirActions()
		{
			// The checkbox items are bound with an extra false argument, unlike Bind's buttons.
			// Auto starts checked, and checking on sets the view's overview and unchecks auto, so
			// the two items behave as a choice between modes.
			CheckBoxItem on = new CheckBoxItem(), auto = new CheckBoxItem();
			_am.UIActionList.SetAction(on, _am.SetMapOverviewOn, false);
			_am.UIActionList.SetAction(auto, _am.SetMapOverviewAuto, false);
			Assert.True(auto.Checked);
			on.Checked = true;
			Assert.Equal(MapOverview.On, _view.Overview);
			Assert.False(auto.Checked);

			// The toggle's checked state follows the panel flag that FakeGui records. The manager
			// remembers the last action it ran, both as the same instance and by its name.
			ButtonItem panel = Bind(_am.DisplayPanelRightToggle);
			Click(panel);
			Assert.True(_gui.TextPanel && panel.Checked);
			Assert.Same(_am.DisplayPanelRightToggle, _am.LastAction);
			Assert.Equal("DisplayPanelRightToggle", _am.LastAction.ActionName);
		}

		[Fact]
		public void ShortcutKeysRunTheirEnabledActionAndTooltipsSplitIntoThreeParts()
		{
			// Deleting the root first gives Ctrl+Z something to undo.
			_view.Select(_app.GetRoots()[0]);
			_view.Delete();
			var z = new KeyEventArgs(Keys.Control | Keys.Z);
			Assert.True(_am.IsEditOrUndoRedoActionKey(z));
			Assert.False(_am.IsFileActionKey(z));
			// Ctrl+Z runs undo, which brings the root back with its three children, and the key
			// press is suppressed. A second Ctrl+Z finds nothing to undo and is left unhandled.
			_am.ProcessShortCutKey(z);
			Assert.True(z.SuppressKeyPress);
			Assert.Single(_app.GetRoots(), r => r.Children.Count == 3);
			z = new KeyEventArgs(Keys.Control | Keys.Z);
			_am.ProcessShortCutKey(z);
			Assert.False(z.Handled);

			// ParseTooltip splits on '|' into header, body and footer. The footer keeps any
			// further bars, so "Ctrl+Z|more" stays whole. A text with no bar gives an empty body.
			SuperTooltipInfo t = Ixrorio.Actions.Action.ParseTooltip("Undo|Takes back|Ctrl+Z|more");
			Assert.Equal(new[] { "Undo", "Takes back", "Ctrl+Z|more" }, new[] { t.HeaderText, t.BodyText, t.FooterText });
			Assert.Equal("", Ixrorio.Actions.Action.ParseTooltip("Undo").BodyText);
		}
	}
}
