/*
 * Tests the map view built by FactoryFernView on the example document, at a control size of 800 by
 * 600. Each test drives the view through its commands and checks three things: the texts of the
 * laid-out boxes, the selection, and the document script. Most tests also undo through the
 * CommandManager. Helpers turn a box into a point on the control, and raise the control's
 * protected event handlers by reflection. This lets drops and mouse clicks be tested without real
 * input. The example has two maps; the first has a root, three children, and under the first child
 * two children, one of which has a child of its own.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;
using TextDebugView;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>The map view as the window makes it, on the example document.</summary>
	public class CanvasTests
	{
		readonly MasterApp _app;
		readonly FernView _view;
		/// <summary>
		/// Set by the factory's callback whenever the view asks for a context menu. The callback
		/// returns null, so no menu is shown.
		/// </summary>
		ContextMenuType _menu;

		public CanvasTests()
		{
			Settings.Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			_app = new MasterApp(new InstanceManager(new ScriptedDialogs()), new FakeGui());
			_app.LoadFromPath(Fixture.Example);
			ViewControl v = new FactoryFernView(_app, null, t => { _menu = t; return null; }, Color.White).CreateView();
			_view = (FernView)v.View;
			// The size matters: the fixed points used in the drop and click test (700,500),
			// (790,590) and (5,595) must fall inside the control.
			v.Control.Size = new Size(800, 600);
			_app.CurrentView = _view;
		}

		INode Root { get { return _app.GetRoots()[0]; } }
		INode Selected { get { return _view.SelectedAbstraction; } }
		/// <summary>
		/// The texts of all boxes laid out in the given map, in layout order.
		/// </summary>
		string[] Shown(int map) { return _view.Maps[map].All().Select(c => c.Abstraction.Text).ToArray(); }

		/// <summary>
		/// Converts the box's bounds from canvas to control coordinates. It then takes the
		/// horizontal centre, 3 pixels above the bottom edge, which is a point inside the box.
		/// </summary>
		Point At(INode n)
		{
			RectangleF r = _view.Canvas.Transform.ToScreen(_view.Laid(n).Bounds);
			return Point.Round(new PointF(r.X + r.Width / 2, r.Bottom - 3));
		}

		/// <summary>
		/// Calls a protected Control method such as OnDragDrop or OnMouseDown on the view's
		/// control, as if Windows had raised the event.
		/// </summary>
		void Raise(string handler, EventArgs e)
		{
			typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_view.Control, new object[] { e });
		}

		[Fact]
		public void BoxesAreCreatedEditedAndDeletedInUndoableSteps()
		{
			string before = _app.ToScript();
			_view.Select(Root);
			_view.CreateChild();
			Assert.True(_view.InEditMode);
			// While in edit mode, the control's first child is the text editor. Its text becomes
			// the box's text on ExitEditMode.
			_view.Control.Controls[0].Text = "Shade";
			_view.ExitEditMode();
			INode box = Root.Children.Last();
			Assert.Equal(NodeFlavor.Reason, box.Flavor.AsEnum);
			Assert.Equal("Shade", box.Text);
			Assert.Contains("Shade", Shown(0));
			_view.Delete();
			Assert.Equal(3, Root.Children.Count);
			Assert.Same(Root, Selected);
			_app.CommandManager.Undo();
			Assert.Equal("Shade", Root.Children[3].Text);
			_app.CommandManager.Undo();
			Assert.Equal("", Root.Children[3].Text);
			_app.CommandManager.Undo();
			Assert.Equal(before, _app.ToScript());
			Assert.False(_app.CommandManager.CanUndo);
		}

		[Fact]
		public void CutThenPasteMovesTheBranch()
		{
			string before = _app.ToScript();
			INode reason = Root.Children[0], objection = Root.Children[2];
			_view.Select(reason);
			_view.Cut();
			Assert.Equal(2, Root.Children.Count);
			_view.Select(objection);
			_view.Paste();
			INode moved = objection.Children.Single();
			Assert.Equal("Trees cool the streets in summer", moved.Text);
			Assert.Equal(new[] { "City temperature measurements", "Watering them costs money" }, moved.Children.Select(c => c.Text));
			Assert.Same(moved, Selected);
			_app.CommandManager.Undo();
			_app.CommandManager.Undo();
			Assert.Equal(before, _app.ToScript());
		}

		[Fact]
		public void ShowNextLevelAndHideChildrenChangeWhatIsLaidOut()
		{
			_view.Select(Root);
			_view.ShowNextLevel();
			Assert.Equal(new[] { "We should plant more trees in the city", "Trees cool the streets in summer", "Trees clean the air", "Roots damage pavements" }, Shown(0));
			Assert.Equal(2, _view.Laid(Root.Children[0]).HiddenChildren);
			_view.ShowAll();
			Assert.Equal(7, Shown(0).Length);
			_view.Select(Root.Children[0]);
			_view.HideChildren();
			Assert.Equal(4, Shown(0).Length);
			_app.CommandManager.Undo();
			Assert.Equal(7, Shown(0).Length);
		}

		[Fact]
		public void LayoutsShowOnlyTheBoxesAskedForAndAreSaved()
		{
			_view.Select(Root.Children[0].Children[1]);
			_view.LayoutShowAncestors();
			Assert.Equal(new[] { "We should plant more trees in the city", "Trees cool the streets in summer", "Watering them costs money" }, Shown(0));
			Assert.Equal(MapLayout.ShowAncestors, _view.CurrentLayout);
			_view.LayoutShowChildren();
			Assert.Equal(new[] { "Watering them costs money", "Native species need little water" }, Shown(0));
			Assert.Contains("SetLayout(4, ShowChildren)", _app.ToScript());
			_view.LayoutShowFamily();
			Assert.Equal(new[] { "Trees cool the streets in summer", "City temperature measurements", "Watering them costs money", "Native species need little water" }, Shown(0));
			Assert.Contains("SetLayout(4, ShowFamily)", _app.ToScript());
			_view.Select(Root.Children[0]);
			_view.LayoutShowParentAndChildren();
			Assert.Equal(new[] { "We should plant more trees in the city", "Trees cool the streets in summer", "City temperature measurements", "Watering them costs money" }, Shown(0));
			Assert.Contains("SetLayout(2, ShowParentAndChildren)", _app.ToScript());
			_view.LayoutNormal();
			Assert.Equal(7, Shown(0).Length);
		}

		[Fact]
		public void DeleteSelectionKeepsTheChildrenDetachMakesAMapAndAutoTrimDropsEmptyBoxes()
		{
			_view.Select(Root.Children[0]);
			_view.DeleteSelection();
			Assert.Equal(new[] { "City temperature measurements", "Watering them costs money", "Trees clean the air", "Roots damage pavements" }, Root.Children.Select(c => c.Text));
			_view.Select(Root.Children[1]);
			_view.Detach();
			Assert.Equal("Native species need little water", _app.GetRoots()[2].Children.Single().Text);
			_view.AutoTrim = true;
			_view.Select(Root);
			_view.CreateChild();
			_view.ExitEditMode();
			Assert.Equal(3, Root.Children.Count);
		}

		[Fact]
		public void TextDebugViewShowsTheScriptAsItChanges()
		{
			Control box = new FactoryTextDebugView(_app).CreateView().Control;
			Assert.Equal(Script.Write(_app.Workspace), box.Text);
			_view.Select(Root);
			_view.Delete();
			Assert.StartsWith("NewMap(1, Note", box.Text);
		}

		[Fact]
		public void FindSelectsTheMatchingBoxesInTurnAndWraps()
		{
			IStringFinder f = _app.Finder;
			f.Text = "TREES";
			Assert.True(f.CanFind);
			INode[] expected = { Root, Root.Children[0], Root.Children[1], Root };
			foreach (INode n in expected)
			{
				f.Find(true);
				Assert.Same(n, Selected);
			}
			f.Find(false);
			Assert.Same(Root.Children[1], Selected);
			f.Text = "Trees";
			f.MatchCase = true;
			f.Find(true);
			Assert.Same(Root.Children[0], Selected);
			f.Text = "zebra";
			Assert.False(f.CanFind);
		}

		[Fact]
		public void ZoomToFitKeepsTheWholeWorkspaceInsideTheControl()
		{
			_view.SetZoom(5);
			_view.ZoomToFitWorkspace();
			foreach (ControllerNode c in _view.Maps.SelectMany(m => m.All()))
				Assert.True(_view.Control.ClientRectangle.Contains(Rectangle.Round(_view.Canvas.Transform.ToScreen(c.Bounds))), c.Abstraction.Text);
			float workspace = _view.Canvas.Transform.Zoom;
			_view.Select(_app.GetRoots()[1]);
			_view.ZoomToFitMap();
			Assert.True(_view.Canvas.Transform.Zoom > workspace);
		}

		[Fact]
		public void DropsMakeBoxesTheLinkMarkOpensTheLinkAndRightClickAsksForTheMenu()
		{
			ITemplateManager templates = _app.TemplateMgr;
			templates.LoadGroup("basic");
			ITemplate objection = templates.Item("basic").Templates.Cast<ITemplate>().Single(t => t.Name == "objection");
			INode basis = Root.Children[0].Children[0];
			Point p = _view.Control.PointToScreen(At(basis));
			Raise("OnDragDrop", new DragEventArgs(new DataObject(new DragHolder(objection)), 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.Copy));
			Assert.Equal(NodeFlavor.Objection, basis.Children.Single().Flavor.AsEnum);
			Assert.True(_view.InEditMode);
			_view.ExitEditMode();

			templates.LoadGroup("maps");
			p = _view.Control.PointToScreen(new Point(700, 500));
			// A map template dropped on empty canvas makes a new map. It is undone, so the map
			// made by the web drop below is the third root.
			Raise("OnDragDrop", new DragEventArgs(new DataObject(new DragHolder(templates.Item("maps").Templates.Cast<ITemplate>().Single())), 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.Copy));
			INode map = _app.GetRoots().Last();
			Assert.Equal(new[] { NodeFlavor.Reason, NodeFlavor.Objection }, map.Children.Select(c => c.Flavor.AsEnum).ToArray());
			_app.CommandManager.Undo();

			p = _view.Control.PointToScreen(new Point(790, 590));
			Raise("OnDragDrop", new DragEventArgs(new DataObject(new WebDragHolder(new Uri("http://example.org/x"), null, null, "X")), 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.Copy));
			INode linked = _app.GetRoots()[2];
			Assert.Equal("http://example.org/x", linked.Hyperlink.Url);
			Assert.Equal("X", linked.Text);
			RectangleF mark = _view.Canvas.Transform.ToScreen(Canvas.LinkMark(_view.Laid(linked)));
			// A left click 5 pixels inside the link mark opens the box's hyperlink through the
			// Gui.
			Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, (int)mark.X + 5, (int)mark.Y + 5, 0));
			Assert.Equal("http://example.org/x", ((FakeGui)_app.Gui).Browsed);

			// A right click on a box selects it and asks for the node menu. A right click on empty
			// canvas clears the selection and asks for the canvas menu.
			Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, At(basis).X, At(basis).Y, 0));
			Assert.Equal(ContextMenuType.Node, _menu);
			Assert.Same(basis, Selected);
			Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 595, 0));
			Assert.Equal(ContextMenuType.Canvas, _menu);
			Assert.Null(Selected);
		}
	}
}
