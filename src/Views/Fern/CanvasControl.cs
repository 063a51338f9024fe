/*
 * Draws a FernView's canvas and turns mouse, keyboard and drag-drop input into calls on that view.
 * It also hosts an in-place text editor and a minimap panel. Press, move and release share state:
 * the press point, the pressed box and the pan start. A move past a small threshold turns the
 * press into a box drag or a canvas pan. StartEdit and EndEdit pair up around the editor, whose
 * text is handed back to the view. Changed keeps the editor and the overview in step with zoom and
 * pan.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.Fern;
using Ixrorio.GUI;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Views.Fern
{
	/// <summary>
	/// The control of a FernView: draws its canvas, selects by mouse and keys, edits a box's text
	/// in place (the editor is its first child), drags a box onto another, takes drops, opens the
	/// right-click menus and shows the overview (the minimap) in its lower right corner.
	/// Keys: arrows move the selection, Enter adds a sibling (under a map's top box: a child),
	/// Tab or Insert a child, Delete deletes the branch, F2 or typing edits, Escape unselects.
	/// Mouse: drag on the canvas pans, the wheel scrolls (with Ctrl: zooms), a double click edits
	/// a box or makes a new map.
	/// </summary>
	public class CanvasControl : Control
	{
		/// <summary>
		/// DRAG is the pixel distance (x plus y) a press must move before it becomes a drag.
		/// OVERVIEW_PAD is the margin inside the overview.
		/// </summary>
		const int DRAG = 4, OVERVIEW_PAD = 4;
		readonly FernView _view;
		readonly PanelNoFlicker _overview = new PanelNoFlicker();
		/// <summary>
		/// Both are set by PaintOverview and read by OverviewMouse to turn a click back into world
		/// coordinates. The scale stays 0 until the first paint, and clicks are ignored until then.
		/// </summary>
		RectangleF _overviewWorld;
		float _overviewScale;
		/// <summary>
		/// The pixel of the last press. Drag offsets and pans are both measured from it.
		/// </summary>
		Point _down;
		ControllerNode _pressed;
		/// <summary>
		/// The transform offset at a press on empty canvas. While it has a value, moving with a
		/// button down pans.
		/// </summary>
		PointF? _panFrom;

		internal CanvasControl(FernView view)
		{
			_view = view;
			// Selectable lets the control take focus and keys. The other styles make OnPaint draw
			// everything off-screen and repaint on resize.
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
			BackColor = view.Canvas.BackColor;
			Dock = DockStyle.Fill;
			AllowDrop = true;
			Editor = new TextBox { Multiline = true, AcceptsReturn = true, BorderStyle = BorderStyle.None, Visible = false };
			Editor.KeyDown += EditorKeyDown;
			Editor.Leave += delegate { EndEdit(true); };
			Controls.Add(Editor);
			_overview.Size = new Size(180, 130);
			_overview.BackColor = Color.White;
			_overview.Visible = false;
			_overview.Cursor = Cursors.Hand;
			_overview.Paint += PaintOverview;
			_overview.MouseDown += OverviewMouse;
			_overview.MouseMove += OverviewMouse;
			Controls.Add(_overview);
		}

		/// <summary>The in-place text editor.</summary>
		public TextBox Editor { get; private set; }
		/// <summary>The box being edited, or null.</summary>
		public ControllerNode Editing { get; private set; }
		/// <summary>Whether the overview is shown.</summary>
		public bool OverviewVisible { get { return _overview.Visible; } }

		internal void StartEdit(INode node, string text)
		{
			// Any running edit is committed first, so only one box is edited at a time.
			EndEdit(true);
			Editing = _view.Laid(node);
			// A box with no laid-out controller cannot be edited.
			if (Editing == null)
				return;
			// The TextBox needs "\r\n" line breaks: "a\nb" and "a\r\nb" both become "a\r\nb".
			// EndEdit turns them back into "\n".
			Editor.Text = (text ?? node.Text).Replace("\r\n", "\n").Replace("\n", "\r\n");
			PlaceEditor();
			Editor.Visible = true;
			Editor.Focus();
			// A null text edits the box's own text with all of it selected. A typed character
			// replaces that text, with the caret after it.
			if (text == null)
				Editor.SelectAll();
			else
				Editor.SelectionStart = Editor.Text.Length;
			Invalidate();
		}

		/// <summary>Closes the editor; commit keeps the text typed.</summary>
		internal void EndEdit(bool commit)
		{
			ControllerNode c = Editing;
			if (c == null)
				return;
			// Focus is read before hiding the editor. The control takes focus back only when the
			// editor had it.
			bool focused = Editor.Focused;
			// Clearing Editing first means that the Leave event raised while hiding calls EndEdit
			// again, and that call returns at once.
			Editing = null;
			Editor.Visible = false;
			if (focused)
				Focus();
			_view.EndEdit(c.Abstraction, Editor.Text.Replace("\r\n", "\n"), commit);
		}

		void EditorKeyDown(object sender, KeyEventArgs e)
		{
			// Enter without Shift commits and Escape discards. Shift+Enter falls through as a new
			// line, since AcceptsReturn is set.
			if (e.KeyCode == Keys.Enter && !e.Shift || e.KeyCode == Keys.Escape)
			{
				e.SuppressKeyPress = e.Handled = true;
				EndEdit(e.KeyCode == Keys.Enter);
			}
		}

		void PlaceEditor()
		{
			if (Editing == null)
				return;
			Transform t = _view.Canvas.Transform;
			// The box's text area goes from world to screen. The font follows the zoom (at least
			// 1) and is only replaced when its size changes. The editor is at least 20 pixels wide
			// and two lines high.
			Rectangle r = Rectangle.Round(t.ToScreen(Canvas.TextRect(Editing)));
			float size = Math.Max(1f, Canvas.TextFont.Size * t.Zoom);
			if (Editor.Font.Size != size)
				Editor.Font = new Font(Canvas.TextFont.FontFamily, size);
			Editor.Bounds = new Rectangle(r.X, r.Y, Math.Max(20, r.Width), Math.Max(r.Height, 2 * Editor.Font.Height));
			Editor.BackColor = Canvas.FillColor(Editing.Abstraction.Flavor.AsEnum);
		}

		/// <summary>After a new layout: the edited box's new place (or the end of an edit whose box is gone), and a redraw.</summary>
		internal void Relaid()
		{
			if (Editing != null)
			{
				// A locked workspace, a box that is gone or a small box ends the edit here without
				// calling _view.EndEdit, so the typed text is not kept.
				Editing = _view.Workspace.Locked ? null : _view.Laid(Editing.Abstraction);
				if (Editing != null && Editing.Small)
					Editing = null;
				Editor.Visible = Editing != null;
			}
			Changed();
		}

		/// <summary>After a zoom or pan: the editor and the overview follow, and a redraw.</summary>
		internal void Changed()
		{
			PlaceEditor();
			UpdateOverview();
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Changed();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Saving and restoring the state keeps base.OnPaint and its Paint handlers in pixel
			// coordinates.
			GraphicsState s = e.Graphics.Save();
			_view.Canvas.Transform.Apply(e.Graphics);
			_view.Canvas.Draw(e.Graphics, _view);
			e.Graphics.Restore(s);
			base.OnPaint(e);
		}

		PointF World(Point pixel) { return _view.Canvas.Transform.ToWorld(pixel); }

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			EndEdit(true);
			Focus();
			_view.ForgetMenuPoint();
			_down = e.Location;
			// Order of cases: a right click opens the menu, a click on a box's link mark opens the
			// link, a box selects and may start a drag, and a badge shows the children. Otherwise
			// any button starts a pan, and a left click also clears the selection.
			ControllerNode c = _view.HitTest(e.Location), badge = _view.BadgeAt(e.Location);
			if (e.Button == MouseButtons.Right)
				_view.ShowContextMenu(c, e.Location);
			else if (e.Button == MouseButtons.Left && c != null && !c.Small && c.Abstraction.Hyperlink.Url != "" && Canvas.LinkMark(c).Contains(World(e.Location)))
				_view.OpenHyperlink(c.Abstraction);
			else if (e.Button == MouseButtons.Left && c != null)
			{
				_view.App.CurrentAbstraction = c.Abstraction;
				_pressed = c;
			}
			else if (e.Button == MouseButtons.Left && badge != null)
			{
				_view.App.CurrentAbstraction = badge.Abstraction;
				_view.ShowChildren();
			}
			else
			{
				if (e.Button == MouseButtons.Left)
					_view.App.CurrentAbstraction = null;
				_panFrom = _view.Canvas.Transform.Offset;
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			float zoom = _view.Canvas.Transform.Zoom;
			if (_pressed != null && e.Button == MouseButtons.Left)
			{
				// The drag starts only past DRAG pixels, e.g. 3 right and 2 down is 5 > 4. It
				// never starts while the workspace is locked.
				if (ControllerNode.InDecideMoveAction == null && Math.Abs(e.X - _down.X) + Math.Abs(e.Y - _down.Y) > DRAG && !_view.Workspace.Locked)
				{
					ControllerNode.InDecideMoveAction = _pressed;
					Cursor = ToolMove.DragCursor;
				}
				if (ControllerNode.InDecideMoveAction != null)
					_view.DragTo(_pressed, new PointF((e.X - _down.X) / zoom, (e.Y - _down.Y) / zoom), e.Location);
			}
			else if (_panFrom.HasValue && e.Button != MouseButtons.None)
			{
				_view.Canvas.Transform.Offset = new PointF(_panFrom.Value.X + e.X - _down.X, _panFrom.Value.Y + e.Y - _down.Y);
				Changed();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Read before clearing, so EndDrag learns whether a drag took place.
			bool move = ControllerNode.InDecideMoveAction != null;
			ControllerNode.ClearInDecideMoveAction();
			_pressed = null;
			_panFrom = null;
			Cursor = Cursors.Default;
			_view.EndDrag(move);
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (e.Button != MouseButtons.Left)
				return;
			ControllerNode c = _view.HitTest(e.Location);
			// A double click on a box edits it. On empty canvas that is not a badge, it makes a
			// Contention map at that world point.
			if (c != null)
				_view.BeginEdit();
			else if (_view.BadgeAt(e.Location) == null)
				_view.NewMapAt(NodeFlavor.Contention, World(e.Location));
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			// One wheel notch is 120. Ctrl zooms by 1.1 per notch (two notches: ×1.21), Shift pans
			// sideways, and no modifier pans up or down, 40 pixels per notch.
			float steps = e.Delta / 120f;
			if ((ModifierKeys & Keys.Control) != 0)
				_view.ZoomAt(_view.Canvas.Transform.Zoom * (float)Math.Pow(1.1, steps), e.Location);
			else if ((ModifierKeys & Keys.Shift) != 0)
				_view.Pan(steps * 40, 0);
			else
				_view.Pan(0, steps * 40);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Masking Shift lets Shift+Tab and the arrows reach OnKeyDown instead of moving focus.
			switch (keyData & ~Keys.Shift)
			{
				case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Tab: case Keys.Enter:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Combinations with Ctrl or Alt are left unhandled here.
			if (e.Handled || (e.Modifiers & (Keys.Control | Keys.Alt)) != 0)
				return;
			_view.ForgetMenuPoint();
			// With nothing selected, every arrow selects the first map.
			ControllerNode c = _view.Laid(_view.SelectedAbstraction), first = _view.Maps.FirstOrDefault();
			switch (e.KeyCode)
			{
				case Keys.Up: Go(c == null ? first : c.Parent); break;
				case Keys.Down: Go(c == null ? first : c.Children.FirstOrDefault()); break;
				case Keys.Left: Go(c == null ? first : Sibling(c, -1)); break;
				case Keys.Right: Go(c == null ? first : Sibling(c, 1)); break;
				case Keys.Enter:
					if (_view.CanCreateSibling)
						_view.CreateSibling();
					else
						_view.CreateChild();
					break;
				case Keys.Tab: case Keys.Insert: _view.CreateChild(); break;
				case Keys.Delete: _view.Delete(); break;
				case Keys.F2: _view.BeginEdit(); break;
				case Keys.Escape: _view.Select(null); break;
				// Other keys stay unhandled, so OnKeyPress can start typing.
				default: return;
			}
			e.Handled = true;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			// A printable character starts an edit that begins with that character.
			if (!e.Handled && !char.IsControl(e.KeyChar) && Editing == null && _view.CanEdit)
			{
				_view.BeginEdit(e.KeyChar.ToString());
				e.Handled = true;
			}
		}

		void Go(ControllerNode c)
		{
			if (c != null)
				_view.Select(c.Abstraction);
		}

		ControllerNode Sibling(ControllerNode c, int step)
		{
			// A map's siblings are the other maps. Past either end the result is null, and Go then
			// does nothing.
			var list = c.Parent != null ? c.Parent.Children : _view.Maps;
			int i = list.IndexOf(c) + step;
			return i >= 0 && i < list.Count ? list[i] : null;
		}

		protected override void OnDragEnter(DragEventArgs e)
		{
			base.OnDragEnter(e);
			DragEffect(e);
		}

		protected override void OnDragOver(DragEventArgs e)
		{
			base.OnDragOver(e);
			DragEffect(e);
		}

		/// <summary>Templates and links are taken here; a document file is let through to the window's DragDrop handler.</summary>
		void DragEffect(DragEventArgs e)
		{
			e.Effect = _view.Accepts(e.Data) || new ExternalFile(e).CanBeLoaded ? DragDropEffects.Copy : DragDropEffects.None;
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			try
			{
				_view.Drop(e.Data, PointToClient(new Point(e.X, e.Y)));
			}
			catch (Exception ex)
			{
				// Only the first exception is kept in Canvas.InDragException. The exception is not
				// rethrown from the drop handler.
				if (Canvas.InDragException == null)
					Canvas.InDragException = ex;
			}
			base.OnDragDrop(e);
		}

		void UpdateOverview()
		{
			RectangleF b = _view.WorkspaceBounds();
			// Places the overview in the lower right corner with an 8-pixel margin.
			_overview.Location = new Point(ClientSize.Width - _overview.Width - 8, ClientSize.Height - _overview.Height - 8);
			// On always shows it and Auto shows it only when the workspace's bounds do not fit on
			// screen. Empty bounds never show it.
			_overview.Visible = !b.IsEmpty && (_view.Overview == MapOverview.On
				|| _view.Overview == MapOverview.Auto && !ClientRectangle.Contains(Rectangle.Round(_view.Canvas.Transform.ToScreen(b))));
			_overview.Invalidate();
		}

		/// <summary>The maps' boxes scaled into the overview, and the part the control shows as a red frame.</summary>
		void PaintOverview(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			RectangleF all = RectangleF.Inflate(_view.WorkspaceBounds(), 20, 20);
			_overviewWorld = all;
			// Fits the bounds both ways. Example: 180×130 minus padding is 172×122. For bounds of
			// 860×244 the scale is min(0.2, 0.5) = 0.2.
			_overviewScale = Math.Min((_overview.Width - 2 * OVERVIEW_PAD) / all.Width, (_overview.Height - 2 * OVERVIEW_PAD) / all.Height);
			g.DrawRectangle(Pens.Gray, 0, 0, _overview.Width - 1, _overview.Height - 1);
			g.TranslateTransform(OVERVIEW_PAD, OVERVIEW_PAD);
			g.ScaleTransform(_overviewScale, _overviewScale);
			g.TranslateTransform(-all.X, -all.Y);
			foreach (ControllerNode c in _view.Maps.SelectMany(m => m.All()))
				using (Brush b = new SolidBrush(Canvas.BorderColor(c.Abstraction.Flavor.AsEnum)))
					g.FillRectangle(b, c.Bounds);
			Transform t = _view.Canvas.Transform;
			// The screen's corners mapped to the world give the visible part. A pen of 2 / scale
			// draws it 2 pixels wide.
			PointF a = t.ToWorld(PointF.Empty), z = t.ToWorld(new PointF(ClientSize.Width, ClientSize.Height));
			using (Pen p = new Pen(Color.Red, 2 / _overviewScale))
				g.DrawRectangle(p, a.X, a.Y, z.X - a.X, z.Y - a.Y);
		}

		void OverviewMouse(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left || _overviewScale <= 0)
				return;
			// Reverses the paint transform. At scale 0.2 a click at x = 24 lands (24 − 4) / 0.2 =
			// 100 units right of the bounds' left edge. Moves also call this, so dragging keeps
			// recentering.
			PointF w = new PointF((e.X - OVERVIEW_PAD) / _overviewScale + _overviewWorld.X, (e.Y - OVERVIEW_PAD) / _overviewScale + _overviewWorld.Y);
			_view.Canvas.Transform.CenterOn(w, new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f));
			Changed();
		}
	}
}
