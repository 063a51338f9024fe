using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.Fern.CanvasControl;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Views.Fern
{
	/// <summary>When the canvas shows its overview (the minimap): always, never, or when the workspace does not fit.</summary>
	public enum MapOverview { On, Off, Auto }

	/// <summary>
	/// The map view: the workspace laid out on a CanvasControl, and the operations its actions
	/// call, each with the query that enables or checks the action. The selection is the app's
	/// CurrentAbstraction; every change of the model is one block of the app's CommandManager (one
	/// undo step). Boxes are found (IStringFinder) among those laid out, in map and tree order.
	/// </summary>
	public partial class FernView : IView, IStringFinder
	{
		const float ZOOM_STEP = 1.25f, PAN_STEP = 10, MARGIN = 40, FIT_MAX = 2;
		readonly GetContextMenuHandler _menus;
		readonly Dictionary<INode, ControllerNode> _laid = new Dictionary<INode, ControllerNode>();
		List<ControllerNode> _maps = new List<ControllerNode>();
		PointF? _menuPoint;
		string _find = "";
		bool _matchCase, _highlightAll;

		public FernView(MasterApp app, IPrintDialogs printDialogs, GetContextMenuHandler menus, Canvas canvas)
		{
			App = app;
			PrintDialogs = printDialogs;
			_menus = menus;
			Canvas = canvas;
			Overview = MapOverview.Auto;
			Control = new CanvasControl(this);
			Action<bool> refresh = OnRefreshAll;
			SelectionChangedHandler selected = Control.Invalidate;
			app.RefreshAll += refresh;
			app.SelectionChanged += selected;
			Control.Disposed += delegate
			{
				app.RefreshAll -= refresh;
				app.SelectionChanged -= selected;
			};
			LayOut();
		}

		public MasterApp App { get; private set; }
		public Canvas Canvas { get; private set; }
		public CanvasControl Control { get; private set; }
		public IPrintDialogs PrintDialogs { get; private set; }
		public Workspace Workspace { get { return App.Workspace; } }
		/// <summary>The laid-out maps, in the order of the workspace's roots.</summary>
		public IList<ControllerNode> Maps { get { return _maps; } }
		public INode SelectedAbstraction { get { return App.CurrentAbstraction; } }
		/// <summary>The branch being dragged, how far, and the box it would go under.</summary>
		public ControllerNode Moving { get; private set; }
		public PointF MoveDelta { get; private set; }
		public ControllerNode DropTarget { get; private set; }

		Node Sel { get { return (Node)App.CurrentAbstraction; } }
		bool Editable { get { return !Workspace.Locked; } }
		IDisposable Block() { return App.CommandManager.Block(); }

		void OnRefreshAll(bool layout)
		{
			if (layout)
				LayOut();
			else
				Control.Changed();
		}

		void LayOut()
		{
			_maps = ControllerNode.LayOut(Workspace, Canvas);
			_laid.Clear();
			foreach (ControllerNode c in _maps.SelectMany(m => m.All()))
				_laid[c.Abstraction] = c;
			if (SelectedAbstraction != null && !_laid.ContainsKey(SelectedAbstraction))
				App.CurrentAbstraction = null;
			Control.Relaid();
		}

		/// <summary>The box of node as laid out, or null when it is not shown.</summary>
		public ControllerNode Laid(INode node)
		{
			ControllerNode c;
			return node != null && _laid.TryGetValue(node, out c) ? c : null;
		}

		/// <summary>The box of node; one not laid out when the node is not shown.</summary>
		public ControllerNode GetControllerNode(INode node)
		{
			return Laid(node) ?? new ControllerNode(node, null, "");
		}

		/// <summary>The box at a pixel of the control, or null.</summary>
		public ControllerNode HitTest(Point pixel)
		{
			PointF w = Canvas.Transform.ToWorld(pixel);
			return _maps.SelectMany(m => m.All()).LastOrDefault(c => c.Bounds.Contains(w));
		}

		internal ControllerNode BadgeAt(Point pixel)
		{
			PointF w = Canvas.Transform.ToWorld(pixel);
			return _maps.SelectMany(m => m.All()).LastOrDefault(c => c.HiddenChildren > 0 && Canvas.Badge(c).Contains(w));
		}

		/// <summary>The bounds of all laid-out maps; empty for an empty workspace.</summary>
		public RectangleF WorkspaceBounds()
		{
			RectangleF b = RectangleF.Empty;
			foreach (ControllerNode m in _maps)
				b = b.IsEmpty ? m.TreeBounds : RectangleF.Union(b, m.TreeBounds);
			return b;
		}

		/// <summary>The map (root) of the selection, else the first map; null for an empty workspace.</summary>
		public INode CurrentMap
		{
			get
			{
				return MapOf(SelectedAbstraction ?? Workspace.Roots.FirstOrDefault());
			}
		}

		/// <summary>Selects node (null: nothing) and scrolls it into view.</summary>
		public void Select(INode node)
		{
			if (InEditMode && !IsEditing(node))
				Control.EndEdit(true);
			App.CurrentAbstraction = node;
			ControllerNode c = Laid(node);
			if (c != null && Control.Width > 0 && !Control.ClientRectangle.Contains(Rectangle.Round(Canvas.Transform.ToScreen(c.Bounds))))
				CenterOn(c.Bounds);
			Control.Invalidate();
		}

		#region Editing

		public bool InEditMode { get { return Control.Editing != null; } }
		public bool CanEdit { get { return Editable && Sel != null && !Sel.HeadingLocked; } }

		/// <summary>Opens the in-place editor on the selected box.</summary>
		public void BeginEdit() { BeginEdit(null); }

		/// <summary>Starts editing with text in place of the box's text (null: keep it).</summary>
		internal void BeginEdit(string text)
		{
			if (CanEdit && Laid(Sel) != null)
				Control.StartEdit(Sel, text);
		}

		/// <summary>Ends editing, keeping the text typed.</summary>
		public void ExitEditMode() { Control.EndEdit(true); }

		public bool IsEditing(INode node) { return Control.Editing != null && Control.Editing.Abstraction == node; }

		/// <summary>When the editor closes: the new text and, with AutoTrim, the trim of its map, in one step.</summary>
		internal void EndEdit(INode node, string text, bool commit)
		{
			bool change = commit && text != node.Text;
			if (change || AutoTrim)
				using (Block())
				{
					if (change)
						Workspace.SetText(node, text);
					if (AutoTrim)
						Trim(MapOf(node));
				}
			Control.Invalidate();
		}

		/// <summary>The map (root) a box is in; null for null.</summary>
		static INode MapOf(INode n)
		{
			while (n != null && n.Parent != null)
				n = n.Parent;
			return n;
		}

		public bool CanCreateChild { get { return Editable && Sel != null; } }
		public bool CanCreateSibling { get { return CanCreateChild && Sel.Parent != null; } }
		public bool CanNewMap { get { return Editable; } }

		/// <summary>A new box under the selected one (a reason, or an item in a note), edited at once.</summary>
		public void CreateChild()
		{
			if (CanCreateChild)
				CreateChild(ChildFlavor(Sel));
		}

		public void CreateChild(NodeFlavor flavor)
		{
			if (!CanCreateChild)
				return;
			Node n;
			using (Block())
				n = Workspace.AddChild(Sel, -1, flavor, "");
			Edit(n);
		}

		/// <summary>A new box of the same kind right after the selected one.</summary>
		public void CreateSibling()
		{
			if (!CanCreateSibling)
				return;
			Node n;
			using (Block())
				n = Workspace.AddSibling(Sel, Sel.Kind, "");
			Edit(n);
		}

		/// <summary>A new contention map beside the others (or where the canvas was right-clicked).</summary>
		public void NewMap() { NewMap(NodeFlavor.Contention); }

		public void NewMap(NodeFlavor flavor) { NewMapAt(flavor, NewMapPoint()); }

		internal void NewMapAt(NodeFlavor flavor, PointF at)
		{
			if (!CanNewMap)
				return;
			Node n;
			using (Block())
				n = Workspace.CreateMap(flavor == NodeFlavor.Note ? MapType.Note : MapType.Argument, flavor, "", Point.Round(at));
			Edit(n);
		}

		/// <summary>A new note map (canvas menu).</summary>
		public void CreateNote() { NewMap(NodeFlavor.Note); }

		public bool CanAddNote { get { return CanCreateChild; } }

		/// <summary>A note under the selected box (node menu).</summary>
		public void AddNote() { CreateChild(NodeFlavor.Note); }

		void Edit(INode n)
		{
			Select(n);
			BeginEdit();
		}

		static NodeFlavor ChildFlavor(INode parent)
		{
			NodeFlavor f = parent.Flavor.AsEnum;
			return parent.MyMapType == MapType.Note || f == NodeFlavor.Note || f == NodeFlavor.Item ? NodeFlavor.Item : NodeFlavor.Reason;
		}

		PointF NewMapPoint()
		{
			if (_menuPoint.HasValue)
			{
				PointF p = _menuPoint.Value;
				_menuPoint = null;
				return p;
			}
			RectangleF b = WorkspaceBounds();
			return b.IsEmpty ? new PointF(MARGIN, MARGIN) : new PointF(b.Right + MARGIN, b.Top);
		}

		internal void ForgetMenuPoint() { _menuPoint = null; }

		public bool CanChangeBox { get { return Editable && Sel != null; } }

		public void ChangeBoxTo(NodeFlavor flavor)
		{
			if (CanChangeBox && Sel.Kind != flavor)
				using (Block())
					Workspace.SetFlavor(Sel, flavor);
		}

		public bool CanLockHeading { get { return CanChangeBox; } }
		public bool IsHeadingLocked { get { return Sel != null && Sel.HeadingLocked; } }

		/// <summary>Locks or unlocks the selected box's text against editing.</summary>
		public void LockHeading()
		{
			if (CanLockHeading)
				using (Block())
					Workspace.LockHeading(Sel, !Sel.HeadingLocked);
		}

		public bool IsWorkspaceLocked { get { return Workspace.Locked; } }

		/// <summary>Reader mode on or off: while on, nothing can be edited.</summary>
		public void ToggleWorkspaceLock()
		{
			Control.EndEdit(true);
			using (Block())
				Workspace.SetLocked(!Workspace.Locked);
		}

		#endregion

		#region Clipboard and deleting

		public bool CanCopy { get { return Sel != null; } }
		public bool CanCut { get { return CanDelete; } }
		public bool CanPaste { get { return Editable && Clipboard.ContainsText(); } }
		public bool CanPasteBelow { get { return CanPaste && Sel != null; } }
		public bool CanDelete { get { return Editable && Sel != null; } }
		public bool CanDeleteAll { get { return Editable && Workspace.Roots.Count > 0; } }
		public bool CanDetach { get { return CanDelete && Sel.Parent != null; } }

		/// <summary>Puts the selected branch's script on the clipboard.</summary>
		public void Copy()
		{
			if (CanCopy)
				Clipboard.SetText(Workspace.BranchToScript(Sel));
		}

		public void Cut()
		{
			if (!CanCut)
				return;
			Copy();
			Delete();
		}

		/// <summary>Copies the editor's selected text, else the selected box alone.</summary>
		public void CopySelection()
		{
			if (InEditMode)
				Control.Editor.Copy();
			else if (CanCopy)
				Clipboard.SetText(Workspace.BoxToScript(Sel));
		}

		public void CutSelection()
		{
			if (InEditMode)
				Control.Editor.Cut();
			else if (CanCut)
			{
				CopySelection();
				DeleteSelection();
			}
		}

		/// <summary>
		/// Into the editor while editing; else the clipboard's maps (or its text as a box) go under
		/// the selected box, or become maps beside the others (or where the canvas was right-clicked).
		/// </summary>
		public void Paste()
		{
			if (InEditMode)
				Control.Editor.Paste();
			else if (CanPaste && Sel != null)
				PasteUnder(Sel, -1, null);
			else if (CanPaste)
				PasteUnder(null, -1, NewMapPoint());
		}

		/// <summary>The clipboard's maps right after the selected box, under the same parent (after a map: below it).</summary>
		public void PasteBelow()
		{
			if (!CanPasteBelow)
				return;
			if (Sel.Parent != null)
				PasteUnder(Sel.Parent, Sel.Parent.Children.IndexOf(Sel) + 1, null);
			else
			{
				RectangleF b = MapBounds(Sel);
				PasteUnder(null, -1, new PointF(b.Left, b.Bottom + MARGIN));
			}
		}

		void PasteUnder(INode parent, int index, PointF? at)
		{
			string text = Clipboard.GetText();
			INode[] made;
			using (Block())
			{
				try
				{
					made = Workspace.PasteScript(parent, index, text);
				}
				catch (InvalidRationaleFileException)
				{
					made = new INode[] { parent != null
						? Workspace.AddChild(parent, index, ChildFlavor(parent), text.Trim())
						: Workspace.CreateMap(MapType.Argument, NodeFlavor.Contention, text.Trim(), Point.Empty) };
				}
				for (int i = 0; at.HasValue && i < made.Length; i++)
					Workspace.SetMapPosition(made[i], Point.Round(new PointF(at.Value.X + 30 * i, at.Value.Y + 30 * i)));
			}
			if (made.Length > 0)
				Select(made[0]);
		}

		/// <summary>Deletes the selected branch.</summary>
		public void Delete()
		{
			if (!CanDelete)
				return;
			INode parent = Sel.Parent;
			using (Block())
				Workspace.DeleteBranch(Sel);
			Select(parent);
		}

		/// <summary>Deletes the selected box alone: its children take its place (under a map: they become maps).</summary>
		public void DeleteSelection()
		{
			if (!CanDelete)
				return;
			Node n = Sel;
			INode parent = n.Parent;
			int index = parent == null ? Workspace.Roots.IndexOf(n) : parent.Children.IndexOf(n);
			INode[] children = n.Children.ToArray();
			using (Block())
			{
				for (int i = 0; i < children.Length; i++)
				{
					ControllerNode c = Laid(children[i]);
					if (parent == null)
						Workspace.SetMapPosition(children[i], Point.Round(c != null ? c.TreeBounds.Location : n.Position));
					Workspace.MoveBranch(children[i], parent, index + i);
				}
				Workspace.DeleteBranch(n);
			}
			Select(parent);
		}

		public void DeleteAll()
		{
			if (!CanDeleteAll)
				return;
			using (Block())
				foreach (INode map in Workspace.Roots.ToArray())
					Workspace.DeleteBranch(map);
		}

		/// <summary>The selected branch becomes a map of its own, right of the others.</summary>
		public void Detach()
		{
			if (!CanDetach)
				return;
			Node n = Sel;
			ControllerNode c = Laid(n);
			float top = c == null ? MARGIN : c.TreeBounds.Top;
			using (Block())
				Workspace.DetachBranch(n, Point.Round(new PointF(WorkspaceBounds().Right + MARGIN, top)));
			Select(n);
		}

		/// <summary>When on, ending an edit also trims the map (in the same step).</summary>
		public bool AutoTrim { get; set; }
		public bool CanTrim { get { return Editable && CurrentMap != null; } }

		/// <summary>Deletes the empty boxes (no text, link, image or children left) of the current map.</summary>
		public void TrimCurrentMap()
		{
			if (CanTrim)
				using (Block())
					Trim(CurrentMap);
		}

		void Trim(INode n)
		{
			foreach (INode child in n.Children.ToArray())
				Trim(child);
			if (n.Children.Count == 0 && n.Text.Trim() == "" && n.ImageKey == "" && n.Hyperlink.Url == "")
				Workspace.DeleteBranch(n);
		}

		#endregion

		#region Showing and hiding, layouts

		public bool CanShowHide { get { return Sel != null && Sel.Children.Count > 0; } }
		/// <summary>How the selected box shows its children (Checked of Hide/Show/Fold).</summary>
		public ChildrenDisplay SelectedChildrenDisplay { get { return Sel == null ? ChildrenDisplay.Shown : Sel.ChildrenDisplay; } }

		public void HideChildren() { SetDisplay(ChildrenDisplay.Hidden); }
		public void ShowChildren() { SetDisplay(ChildrenDisplay.Shown); }
		/// <summary>Shows the children as small stubs, without what is below them.</summary>
		public void FoldChildren() { SetDisplay(ChildrenDisplay.Folded); }
		/// <summary>Shows the selected box's children and hides what is below them.</summary>
		public void ShowNextLevel() { ShowLevels(1); }
		public void ShowNextTwoLevel() { ShowLevels(2); }
		public void ShowNextThreeLevel() { ShowLevels(3); }
		/// <summary>Shows the whole branch.</summary>
		public void ShowAll() { ShowLevels(int.MaxValue); }

		void SetDisplay(ChildrenDisplay display)
		{
			if (CanShowHide && Sel.ChildrenDisplay != display)
				using (Block())
					Workspace.SetChildrenDisplay(Sel, display);
		}

		void ShowLevels(int levels)
		{
			if (CanShowHide)
				using (Block())
					ShowLevels(Sel, levels);
		}

		void ShowLevels(Node n, int levels)
		{
			if (n.Children.Count == 0)
				return;
			ChildrenDisplay d = levels > 0 ? ChildrenDisplay.Shown : ChildrenDisplay.Hidden;
			if (n.ChildrenDisplay != d)
				Workspace.SetChildrenDisplay(n, d);
			if (levels > 0)
				foreach (Node child in n.Children)
					ShowLevels(child, levels - 1);
		}

		public bool CanMinimize { get { return Sel != null; } }
		public bool IsMinimized { get { return Sel != null && Sel.Minimized; } }

		/// <summary>Shrinks the selected box to a stub, or back.</summary>
		public void Minimize()
		{
			if (CanMinimize)
				using (Block())
					Workspace.SetMinimized(Sel, !Sel.Minimized);
		}

		public bool CanLayout { get { return Sel != null; } }

		/// <summary>The layout of the current map (Checked of the layout actions).</summary>
		public MapLayout CurrentLayout
		{
			get
			{
				INode map = CurrentMap;
				Node focus = map == null ? null : ControllerNode.LayoutFocus(map);
				return focus == null ? MapLayout.Normal : focus.Layout;
			}
		}

		public void LayoutNormal() { SetLayout(MapLayout.Normal); }
		/// <summary>The current map with narrower boxes and gaps.</summary>
		public void LayoutCompact() { SetLayout(MapLayout.Compact); }
		/// <summary>Only the selected box and its parent.</summary>
		public void LayoutShowParent() { SetLayout(MapLayout.ShowParent); }
		public void LayoutShowChildren() { SetLayout(MapLayout.ShowChildren); }
		/// <summary>Only the selected box and the boxes above it up to the map's top.</summary>
		public void LayoutShowAncestors() { SetLayout(MapLayout.ShowAncestors); }
		public void LayoutShowDescendants() { SetLayout(MapLayout.ShowDescendants); }
		/// <summary>Only the selected box, its parent and its children.</summary>
		public void LayoutShowParentAndChildren() { SetLayout(MapLayout.ShowParentAndChildren); }
		/// <summary>Only the selected box's parent, the box and its siblings, and its children.</summary>
		public void LayoutShowFamily() { SetLayout(MapLayout.ShowFamily); }

		void SetLayout(MapLayout layout)
		{
			if (!CanLayout)
				return;
			Node sel = Sel;
			using (Block())
			{
				foreach (Node n in CurrentMap.DepthFirstOrdered(true))
					if (n != sel && n.Layout != MapLayout.Normal)
						Workspace.SetLayout(n, MapLayout.Normal);
				if (sel.Layout != layout)
					Workspace.SetLayout(sel, layout);
			}
			Select(sel);
		}

		#endregion

		#region Zoom, pan, overview

		public bool CanZoom { get { return Workspace.Roots.Count > 0; } }

		/// <summary>Zooms by 1% per unit of step (the zoom buttons held down).</summary>
		public void RelativeZoom(float step) { SetZoom(Canvas.Transform.Zoom * (float)Math.Pow(1.01, step)); }

		/// <summary>Sets the zoom, keeping the middle of the control where it is.</summary>
		public void SetZoom(float zoom) { ZoomAt(zoom, new PointF(Control.Width / 2f, Control.Height / 2f)); }

		internal void ZoomAt(float zoom, PointF pixel)
		{
			Canvas.Transform.ZoomAt(zoom, pixel);
			Zoomed();
		}

		public void ZoomStepIn() { SetZoom(Canvas.Transform.Zoom * ZOOM_STEP); }
		public void ZoomStepOut() { SetZoom(Canvas.Transform.Zoom / ZOOM_STEP); }
		public void ZoomToFitWorkspace() { Fit(WorkspaceBounds()); }

		/// <summary>Fits the current map into the control.</summary>
		public void ZoomToFitMap()
		{
			if (CurrentMap != null)
				Fit(MapBounds(CurrentMap));
		}

		void Fit(RectangleF b)
		{
			Size s = Control.ClientSize;
			if (b.IsEmpty || s.Width <= 0 || s.Height <= 0)
				return;
			b.Inflate(20, 20);
			Canvas.Transform.Zoom = Math.Min(FIT_MAX, Math.Min(s.Width / b.Width, s.Height / b.Height));
			CenterOn(b);
		}

		void CenterOn(RectangleF world)
		{
			Canvas.Transform.CenterOn(new PointF(world.X + world.Width / 2, world.Y + world.Height / 2), new PointF(Control.Width / 2f, Control.Height / 2f));
			Zoomed();
		}

		/// <summary>Raised after the zoom or another display setting has changed.</summary>
		public event EventHandler ZoomChanged;

		void Zoomed()
		{
			Control.Changed();
			App.OnRefreshAllActions();
			if (ZoomChanged != null)
				ZoomChanged(this, EventArgs.Empty);
		}

		public void PanUpWithSelection() { Pan(0, PAN_STEP); }
		public void PanDownWithSelection() { Pan(0, -PAN_STEP); }
		public void PanLeftWithSelection() { Pan(PAN_STEP, 0); }
		public void PanRightWithSelection() { Pan(-PAN_STEP, 0); }

		/// <summary>Moves the drawing by dx, dy pixels.</summary>
		internal void Pan(float dx, float dy)
		{
			PointF o = Canvas.Transform.Offset;
			Canvas.Transform.Offset = new PointF(o.X + dx, o.Y + dy);
			Control.Changed();
		}

		public bool CanNextMap { get { return Workspace.Roots.Count > 0; } }

		/// <summary>Selects the next map's top box (after the last: the first) and centres the map.</summary>
		public void NextMap()
		{
			if (!CanNextMap)
				return;
			int i = SelectedAbstraction == null ? 0 : (Workspace.Roots.IndexOf(CurrentMap) + 1) % _maps.Count;
			App.CurrentAbstraction = _maps[i].Abstraction;
			CenterOn(_maps[i].TreeBounds);
		}

		/// <summary>Checked of the three overview actions.</summary>
		public MapOverview Overview { get; private set; }
		public void SetMapOverviewOn() { SetOverview(MapOverview.On); }
		public void SetMapOverviewOff() { SetOverview(MapOverview.Off); }
		public void SetMapOverviewAuto() { SetOverview(MapOverview.Auto); }

		void SetOverview(MapOverview overview)
		{
			Overview = overview;
			Zoomed();
		}

		public bool ShowLockedHeadings { get { return Canvas.ShowLockedHeadings; } }

		/// <summary>Shows or hides the lock mark of locked boxes.</summary>
		public void ShowHideLockedHeadings()
		{
			Canvas.ShowLockedHeadings = !Canvas.ShowLockedHeadings;
			Zoomed();
		}

		public bool MapReferencesShown { get { return Canvas.ShowReferences; } }

		/// <summary>Shows or hides the map numbers and box references.</summary>
		public void ShowMapReferences()
		{
			Canvas.ShowReferences = !Canvas.ShowReferences;
			Zoomed();
		}

		#endregion

		#region Mouse: links, menus, drags and drops

		/// <summary>Opens the box's link in the Explore panel, or outside when it says so.</summary>
		public void OpenHyperlink(INode node)
		{
			IHyperlink h = node.Hyperlink;
			if (h.Url == "")
				return;
			if (h.OpenExternally)
				ProcessStarter.OpenURL(h.Url);
			else
				App.Gui.ShowInBrowser(h.Url);
		}

		/// <summary>Selects the box right-clicked (or nothing) and opens the menu the window gives.</summary>
		internal void ShowContextMenu(ControllerNode c, Point pixel)
		{
			_menuPoint = c == null ? Canvas.Transform.ToWorld(pixel) : (PointF?)null;
			App.CurrentAbstraction = c == null ? null : c.Abstraction;
			ContextMenuStrip menu = _menus == null ? null : _menus(c == null ? ContextMenuType.Canvas : ContextMenuType.Node);
			if (menu != null)
				menu.Show(Control, pixel);
		}

		/// <summary>While a box is dragged: where it is and the box it would go under (not one of its own branch).</summary>
		internal void DragTo(ControllerNode moving, PointF delta, Point pixel)
		{
			Moving = moving;
			MoveDelta = delta;
			ControllerNode target = HitTest(pixel);
			for (INode n = target == null ? null : target.Abstraction; n != null; n = n.Parent)
				if (n == moving.Abstraction)
					target = null;
			DropTarget = target;
			Control.Invalidate();
		}

		/// <summary>Ends a drag: the branch goes under the target box, or (dropped on the canvas) becomes a map there.</summary>
		internal void EndDrag(bool move)
		{
			ControllerNode moving = Moving, target = DropTarget;
			Moving = DropTarget = null;
			if (move && moving != null && Editable)
			{
				INode n = moving.Abstraction;
				PointF p = moving.TreeBounds.Location;
				Point at = Point.Round(new PointF(p.X + MoveDelta.X, p.Y + MoveDelta.Y));
				using (Block())
				{
					if (target != null)
						Workspace.MoveBranch(n, target.Abstraction, -1);
					else if (n.Parent == null)
						Workspace.SetMapPosition(n, at);
					else
						Workspace.DetachBranch(n, at);
				}
			}
			Control.Invalidate();
		}

		internal bool Accepts(IDataObject data)
		{
			return Editable && (data.GetDataPresent(typeof(DragHolder)) || data.GetDataPresent(typeof(WebDragHolder)));
		}

		/// <summary>
		/// A template tile makes its box (edited at once) or map, and a link from the browser a box
		/// linking to it: under the box dropped on, else at the drop point.
		/// </summary>
		internal void Drop(IDataObject data, Point pixel)
		{
			if (!Accepts(data))
				return;
			ControllerNode c = HitTest(pixel);
			INode parent = c == null ? null : c.Abstraction, made = null;
			Point at = Point.Round(Canvas.Transform.ToWorld(pixel));
			DragHolder holder = data.GetData(typeof(DragHolder)) as DragHolder;
			ITemplate template = holder == null ? null : holder.Payload as ITemplate;
			WebDragHolder web = data.GetData(typeof(WebDragHolder)) as WebDragHolder;
			using (Block())
			{
				if (template != null && template.Script != null)
				{
					INode[] maps = Workspace.PasteScript(parent, -1, template.Script);
					foreach (INode map in maps)
						if (parent == null)
							Workspace.SetMapPosition(map, at);
					made = maps.FirstOrDefault();
				}
				else if (template != null)
				{
					NodeFlavor f = Services.StringToEnum<NodeFlavor>(template.Flavor);
					made = parent != null ? Workspace.AddChild(parent, -1, f, "")
						: Workspace.CreateMap(f == NodeFlavor.Note ? MapType.Note : MapType.Argument, f, "", at);
				}
				else if (web != null && !string.IsNullOrEmpty(web.Url))
				{
					string text = string.IsNullOrEmpty(web.Text) ? web.Url : web.Text.Trim();
					made = parent != null ? Workspace.AddChild(parent, -1, ChildFlavor(parent) == NodeFlavor.Item ? NodeFlavor.Item : NodeFlavor.Basis, text)
						: Workspace.CreateMap(MapType.Note, NodeFlavor.Note, text, at);
					Workspace.SetHyperlink(made, web.Url, text, false);
				}
			}
			if (made == null)
				return;
			Select(made);
			if (template != null && template.Script == null)
				BeginEdit();
		}

		#endregion

		#region Find

		string IStringFinder.Text { set { _find = value ?? ""; } }
		bool IStringFinder.MatchCase { set { _matchCase = value; } }
		bool IStringFinder.HighlightAll { set { _highlightAll = value; } }
		bool IStringFinder.CanFind { get { return _maps.SelectMany(m => m.All()).Any(c => Matches(c.Abstraction)); } }

		/// <summary>Selects the next (or previous) box whose text holds the text sought, going round at the end.</summary>
		void IStringFinder.Find(bool forward)
		{
			List<ControllerNode> boxes = _maps.SelectMany(m => m.All()).ToList();
			int start = boxes.FindIndex(c => c.Abstraction == SelectedAbstraction), count = boxes.Count;
			if (start < 0 && !forward)
				start = 0;
			for (int k = 1; k <= count; k++)
			{
				ControllerNode c = boxes[((start + (forward ? k : -k)) % count + count) % count];
				if (Matches(c.Abstraction))
				{
					Select(c.Abstraction);
					return;
				}
			}
		}

		void IStringFinder.Highlight() { Control.Invalidate(); }

		/// <summary>Whether the find bar's Highlight All marks this box.</summary>
		public bool IsHighlighted(INode node) { return _highlightAll && Matches(node); }

		bool Matches(INode node)
		{
			return _find != "" && node.Text.IndexOf(_find, _matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
		}

		#endregion
	}
}
