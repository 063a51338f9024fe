// Stands in for the commercial DevComponents DotNetBar library: the item model, each item drawn as a WinForms ToolStrip item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	/// <summary>The items of a bar, a container or a popup; tells its owner when it changes.</summary>
	public class SubItemsCollection : IEnumerable
	{
		internal readonly List<BaseItem> List = new List<BaseItem>();
		internal readonly Action Changed;
		internal SubItemsCollection(Action changed) { Changed = changed; }
		public void Add(BaseItem item) { AddRange(new[] { item }); }
		public void AddRange(BaseItem[] items)
		{
			foreach (BaseItem i in items) { i.Owner = this; List.Add(i); }
			Changed();
		}
		public void Clear() { List.Clear(); Changed(); }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	/// <summary>
	/// An item of a bar or a popup. It shows as one ToolStrip item, its Rendering, in the strip it is in; a button
	/// in a popup is a menu item, elsewhere a button. Changed settings are copied to the Rendering at once.
	/// </summary>
	public abstract class BaseItem : Component
	{
		readonly Dictionary<string, object> _settings = new Dictionary<string, object>();
		internal SubItemsCollection Owner;
		internal ToolStripItem Rendering;
		int _kind = -1;
		bool _inMenu;

		protected BaseItem() { SubItems = new SubItemsCollection(ItemsChanged); }

		/// <summary>Reads a setting kept for the rendering.</summary>
		internal V Get<V>(V def = default(V), [CallerMemberName] string n = "")
		{
			object v;
			return _settings.TryGetValue(n, out v) ? (V)v : def;
		}
		/// <summary>Keeps a setting and shows it.</summary>
		internal void Set(object v, [CallerMemberName] string n = "")
		{
			_settings[n] = v;
			Sync();
		}
		internal void Sync() { if (Rendering != null) SyncTo(Rendering); }
		/// <summary>Set when a SuperTooltip shows for the item instead of its plain Tooltip.</summary>
		internal bool HasSuperTooltip;

		public string Name { get; set; }
		public object Tag { get; set; }
		public string Text { get { return Get(""); } set { Set(value); } }
		public string Tooltip { get { return Get<string>(); } set { Set(value); } }
		public bool Visible { get { return Get(true); } set { Set(value); } }
		public bool Enabled { get { return Get(true); } set { Set(value); } }
		public bool BeginGroup { get { return Get(false); } set { Set(value); Restructure(true); } }
		public bool Stretch { get { return Get(false); } set { Set(value); } }
		/// <summary>The size the item takes in its strip.</summary>
		public Size Size { get { return Rendering == null ? Size.Empty : ItemStrip.Want(Rendering); } }
		public SubItemsCollection SubItems { get; private set; }

		public event EventHandler Click;
		public event MouseEventHandler MouseDown, MouseUp;
		public event EventHandler MouseLeave;
		internal event EventHandler Hover;

		internal virtual int KindFor(bool menu) { return 0; }
		internal abstract ToolStripItem Create(int kind);
		internal virtual void SyncTo(ToolStripItem t)
		{
			if (!(t is ToolStripControlHost)) t.Text = Text;
			t.AutoToolTip = false;
			t.ToolTipText = HasSuperTooltip ? null : Tooltip;
			t.Enabled = Enabled;
			t.Available = Visible;
		}

		/// <summary>Adds the item's rendering (after a separator when it begins a group) to a strip.</summary>
		internal virtual void RenderInto(ToolStripItemCollection dst, bool menu)
		{
			if (BeginGroup && dst.Count > 0) dst.Add(new ToolStripSeparator());
			dst.Add(Render(menu));
		}
		internal ToolStripItem Render(bool menu)
		{
			int k = KindFor(menu);
			_inMenu = menu;
			if (Rendering == null || k != _kind)
			{
				_kind = k;
				Rendering = Create(k);
				Rendering.Tag = this;
				Wire(Rendering);
			}
			if (Rendering.Owner != null) Rendering.Owner.Items.Remove(Rendering);
			SyncTo(Rendering);
			Fill();
			return Rendering;
		}
		void Wire(ToolStripItem t)
		{
			var sb = t as ToolStripSplitButton;
			if (sb != null) sb.ButtonClick += (s, e) => OnClick();
			else t.Click += (s, e) => OnClick();
			t.MouseDown += (s, e) => { if (MouseDown != null) MouseDown(this, e); };
			t.MouseUp += (s, e) => { if (MouseUp != null) MouseUp(this, e); };
			t.MouseLeave += (s, e) => { if (MouseLeave != null) MouseLeave(this, e); };
			t.MouseEnter += (s, e) => { if (Hover != null) Hover(this, e); };
			var d = t as ToolStripDropDownItem;
			if (d == null) return;
			d.DropDownOpening += (s, e) => OnPopup();
			// Mono leaves the drop-down of a disposed item alive; a strip shown in it then fails when finalized.
			d.Disposed += (s, e) => d.DropDown.Dispose();
		}
		internal virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }
		internal virtual void OnPopup() { }
		/// <summary>Shows the sub-items in the rendering's drop-down.</summary>
		internal virtual void Fill()
		{
			var d = Rendering as ToolStripDropDownItem;
			if (d == null) return;
			d.DropDownItems.Clear();
			foreach (BaseItem i in SubItems) i.RenderInto(d.DropDownItems, true);
		}
		/// <summary>Asks the owner to lay its items out again when this item needs another rendering.</summary>
		internal void Restructure(bool always = false)
		{
			if (Rendering != null && (always || KindFor(_inMenu) != _kind) && Owner != null) Owner.Changed();
		}
		void ItemsChanged()
		{
			Restructure();
			if (Rendering != null) Fill();
		}
	}

	/// <summary>A button; with sub-items it opens them as a drop-down.</summary>
	public class ButtonItem : BaseItem
	{
		Image _fit, _fitOf;
		Size _fitTo;

		public ButtonItem() { }
		public ButtonItem(string name, string text) { Name = name; Text = text; }

		public bool AutoExpandOnClick { get { return Get(false); } set { Set(value); Restructure(); } }
		public eButtonStyle ButtonStyle { get { return Get<eButtonStyle>(); } set { Set(value); } }
		public bool Checked { get { return Get(false); } set { Set(value); } }
		public Size FixedSize { get { return Get<Size>(); } set { Set(value); } }
		public bool FontBold { get { return Get(false); } set { Set(value); } }
		public Image Image { get { return Get<Image>(); } set { Set(value); } }
		public Size ImageFixedSize { get { return Get<Size>(); } set { Set(value); } }
		public eImagePosition ImagePosition { get { return Get<eImagePosition>(); } set { Set(value); } }
		public eItemAlignment ItemAlignment { get { return Get<eItemAlignment>(); } set { Set(value); } }
		public ePopupSide PopupSide { get { return Get<ePopupSide>(); } set { Set(value); } }
		public bool ShowSubItems { get { return Get(true); } set { Set(value); } }
		public eButtonColor ColorTable { get; set; }
		public Cursor Cursor { get; set; }
		public eButtonImageListSelection ImageListSizeSelection { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public int ImagePaddingVertical { get; set; }
		public Image ImageSmall { get; set; }
		public string KeyTips { get; set; }
		public int SubItemsExpandWidth { get; set; }
		public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

		internal override int KindFor(bool menu)
		{
			return menu ? 1 : AutoExpandOnClick ? 2 : SubItems.List.Count > 0 ? 3 : 0;
		}
		internal override ToolStripItem Create(int kind)
		{
			switch (kind)
			{
				case 1: return new ToolStripMenuItem();
				case 2: return new ToolStripDropDownButton();
				case 3: return new SplitButton();
				default: return new ToolStripButton();
			}
		}
		internal override void SyncTo(ToolStripItem t)
		{
			base.SyncTo(t);
			Image i = Image;
			if (i != _fitOf || ImageFixedSize != _fitTo)
			{
				_fitOf = i;
				_fitTo = ImageFixedSize;
				_fit = Look.Fit(i, _fitTo);
			}
			t.Image = _fit;
			t.ImageScaling = ToolStripItemImageScaling.None;
			t.DisplayStyle = ButtonStyle == eButtonStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
			t.TextImageRelation = Look.Relation(ImagePosition);
			t.Alignment = ItemAlignment == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
			if (FontBold && !t.Font.Bold) t.Font = new Font(t.Font, FontStyle.Bold);
			if (!FixedSize.IsEmpty) { t.AutoSize = false; t.Size = FixedSize; }
			var b = t as ToolStripButton;
			if (b != null) b.Checked = Checked;
			var m = t as ToolStripMenuItem;
			if (m != null) m.Checked = Checked;
			var d = t as ToolStripDropDownButton;
			if (d != null) d.ShowDropDownArrow = ShowSubItems;
			var dd = t as ToolStripDropDownItem;
			if (dd != null && PopupSide == ePopupSide.Top) dd.DropDownDirection = ToolStripDropDownDirection.AboveRight;
		}
		internal override void OnPopup() { if (PopupOpen != null) PopupOpen(this, new PopupOpenEventArgs()); }
	}

	/// <summary>A split button whose arrow opens its drop-down in any row of a strip (Mono's looks for the arrow in the top row alone).</summary>
	class SplitButton : ToolStripSplitButton
	{
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (ButtonBounds.Contains(e.Location)) base.OnMouseDown(e);
			else if (DropDown.Visible) HideDropDown();
			else ShowDropDown();
		}
	}

	/// <summary>The application button at the left of the ribbon; opens its menu.</summary>
	public class Office2007StartButton : ButtonItem
	{
		public eHotTrackingStyle HotTrackingStyle { get; set; }
	}

	/// <summary>A tab of a ribbon; selecting it shows its panel.</summary>
	public class RibbonTabItem : ButtonItem
	{
		internal RibbonControl Ribbon;
		RibbonPanel _panel;
		public RibbonPanel Panel
		{
			get { return _panel; }
			set { _panel = value; if (Ribbon != null) Ribbon.ShowPanel(); }
		}
		/// <summary>Setting it selects the tab.</summary>
		public new bool Checked
		{
			get { return base.Checked; }
			set { base.Checked = value; if (value && Ribbon != null) Ribbon.SelectedRibbonTabItem = this; }
		}
		internal override void OnClick()
		{
			if (Ribbon != null) Ribbon.SelectedRibbonTabItem = this;
			base.OnClick();
		}
	}

	/// <summary>Lays its items out in a row, or in a column when vertical, inside a strip of its own.</summary>
	public class ItemContainer : BaseItem
	{
		ItemStrip _strip;
		public ItemContainer() { BackgroundStyle = new ElementStyle(); }
		public ElementStyle BackgroundStyle { get; private set; }
		public eOrientation LayoutOrientation { get { return Get<eOrientation>(); } set { Set(value); } }
		public Size MinimumSize { get { return Get<Size>(); } set { Set(value); } }
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
		public eVerticalItemsAlignment VerticalItemAlignment { get; set; }
		public int ItemSpacing { get; set; }
		public bool MultiLine { get; set; }
		public bool ResizeItemsToFit { get; set; }

		internal override ToolStripItem Create(int kind)
		{
			_strip = new ItemStrip(SubItems);
			return new ToolStripControlHost(_strip) { Margin = Padding.Empty };
		}
		internal override void SyncTo(ToolStripItem t)
		{
			base.SyncTo(t);
			_strip.LayoutStyle = LayoutOrientation == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
			_strip.MinimumSize = MinimumSize;
			_strip.Fit();
		}
		internal override void Fill() { _strip.Fill(); }
	}

	/// <summary>A container of items shown as a gallery.</summary>
	public class GalleryContainer : ItemContainer
	{
		public bool EnableGalleryPopup { get; set; }
		public bool PopupUsesStandardScrollbars { get; set; }
	}

	/// <summary>A text, divider or spacer.</summary>
	public class LabelItem : BaseItem
	{
		public Color BackColor { get { return Get<Color>(); } set { Set(value); } }
		public Color ForeColor { get { return Get<Color>(); } set { Set(value); } }
		public Font Font { get { return Get<Font>(); } set { Set(value); } }
		public eBorderSide BorderSide { get { return Get<eBorderSide>(); } set { Set(value); } }
		public eBorderType BorderType { get { return Get<eBorderType>(); } set { Set(value); } }
		public int PaddingBottom { get { return Get(0); } set { Set(value); } }
		public int PaddingLeft { get { return Get(0); } set { Set(value); } }
		public int PaddingTop { get { return Get(0); } set { Set(value); } }
		public StringAlignment TextAlignment { get { return Get<StringAlignment>(); } set { Set(value); } }
		public int Width { get { return Get(0); } set { Set(value); } }
		public Color SingleLineColor { get; set; }

		internal override ToolStripItem Create(int kind) { return new ToolStripStatusLabel(); }
		internal override void SyncTo(ToolStripItem t)
		{
			base.SyncTo(t);
			var l = (ToolStripStatusLabel)t;
			if (!BackColor.IsEmpty) l.BackColor = BackColor;
			if (!ForeColor.IsEmpty) l.ForeColor = ForeColor;
			if (Font != null) l.Font = Font;
			l.BorderSides = BorderSide == eBorderSide.Bottom ? ToolStripStatusLabelBorderSides.Bottom : BorderType != 0 ? ToolStripStatusLabelBorderSides.All : ToolStripStatusLabelBorderSides.None;
			l.BorderStyle = BorderType == eBorderType.RaisedInner ? Border3DStyle.RaisedInner : BorderType == eBorderType.DoubleLine ? Border3DStyle.Etched : Border3DStyle.Flat;
			l.Padding = new Padding(PaddingLeft, PaddingTop, 0, PaddingBottom);
			l.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
			if (Width > 0) { l.AutoSize = false; l.Width = Text.Length == 0 ? Width : Math.Max(Width, TextRenderer.MeasureText(Text, l.Font).Width + 4); }
		}
	}

	/// <summary>A check box in a bar.</summary>
	public class CheckBoxItem : BaseItem
	{
		readonly CheckBox _checkBox = new CheckBox { BackColor = Color.Transparent };
		public CheckBoxItem() { _checkBox.CheckedChanged += (s, e) => { if (CheckedChanged != null) CheckedChanged(this, e); }; }
		public bool Checked { get { return _checkBox.Checked; } set { _checkBox.Checked = value; } }
		public event EventHandler CheckedChanged;
		internal override ToolStripItem Create(int kind) { return new ToolStripControlHost(_checkBox); }
		internal override void SyncTo(ToolStripItem t) { base.SyncTo(t); _checkBox.Text = Text; _checkBox.Size = _checkBox.GetPreferredSize(Size.Empty); }
	}

	/// <summary>A drop-down list in a bar, after its caption.</summary>
	public class ComboBoxItem : BaseItem
	{
		readonly ComboBox _cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		readonly ToolStripLabel _cap = new ToolStripLabel();
		public ComboBoxItem() { _cb.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); }; }
		public bool AlwaysShowCaption { get { return Get(false); } set { Set(value); } }
		public int ComboWidth { get { return _cb.Width; } set { _cb.Width = value; } }
		public int DropDownHeight { get { return _cb.DropDownHeight; } set { _cb.DropDownHeight = value; } }
		public ComboBox.ObjectCollection Items { get { return _cb.Items; } }
		public object SelectedItem { get { return _cb.SelectedItem; } set { _cb.SelectedItem = value; } }
		public event EventHandler SelectedIndexChanged;
		internal override ToolStripItem Create(int kind) { return new ToolStripControlHost(_cb); }
		internal override void SyncTo(ToolStripItem t)
		{
			base.SyncTo(t);
			_cap.Text = Text;
			_cap.Available = Visible && AlwaysShowCaption && !string.IsNullOrEmpty(Text);
		}
		internal override void RenderInto(ToolStripItemCollection dst, bool menu)
		{
			if (BeginGroup) dst.Add(new ToolStripSeparator());
			dst.Add(_cap);
			dst.Add(Render(menu));
		}
	}

	/// <summary>Hosts a control among the items of a bar.</summary>
	public class ControlContainerItem : BaseItem
	{
		Control _control;
		public Control Control { get { return _control; } set { _control = value; Restructure(); } }
		public bool AllowItemResize { get; set; }
		public eMenuVisibility MenuVisibility { get; set; }
		internal override int KindFor(bool menu) { return _control == null ? 0 : 1; }
		/// <summary>Leaves the hosted control's own settings (Enabled, Text) alone.</summary>
		internal override void SyncTo(ToolStripItem t) { t.Available = Visible; }
		internal override ToolStripItem Create(int kind) { return kind == 0 ? (ToolStripItem)new ToolStripLabel() : new ToolStripControlHost(_control); }
	}

	/// <summary>
	/// The strip that shows a collection of items. Its layout waits for its window, so that settings
	/// made while a form is built cost nothing; items with Stretch share the width left over.
	/// </summary>
	class ItemStrip : ToolStrip
	{
		internal static readonly FlatRenderer Flat = new FlatRenderer();
		readonly SubItemsCollection _src;
		bool _live, _busy;

		internal ItemStrip(SubItemsCollection src)
		{
			SuspendLayout();
			_src = src;
			Dock = DockStyle.None;
			GripStyle = ToolStripGripStyle.Hidden;
			CanOverflow = false;
			Padding = new Padding(1);
			Renderer = Flat;
			BackColor = Color.Empty;
			Font = DefaultFont;
		}
		internal void Fill()
		{
			SuspendLayout();
			Items.Clear();
			foreach (BaseItem i in _src) i.RenderInto(Items, false);
			ResumeLayout(_live);
			Fit();
			if (_live && Parent != null) Parent.PerformLayout();
		}
		internal void Fit() { if (AutoSize) Size = GetPreferredSize(Size.Empty); }
		/// <summary>The size an item asks for: its preferred size when it sizes itself.</summary>
		internal static Size Want(ToolStripItem i) { return i.AutoSize ? i.GetPreferredSize(Size.Empty) : i.Size; }
		/// <summary>The items' preferred sizes in a row or a column (Mono's ignores the height of a row's taller items).</summary>
		public override Size GetPreferredSize(Size proposedSize)
		{
			bool column = LayoutStyle == ToolStripLayoutStyle.VerticalStackWithOverflow;
			int along = 0, across = 0;
			foreach (ToolStripItem i in Items)
			{
				if (!i.Available) continue;
				Size p = Want(i) + i.Margin.Size;
				along += column ? p.Height : p.Width;
				across = Math.Max(across, column ? p.Width : p.Height);
			}
			Size s = (column ? new Size(across, along) : new Size(along, across)) + Padding.Size;
			return new Size(Math.Max(s.Width, MinimumSize.Width), Math.Max(s.Height, MinimumSize.Height));
		}
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (_live) return;
			_live = true;
			ResumeLayout();
			if (Parent != null) Parent.PerformLayout();
		}
		protected override void OnLayout(LayoutEventArgs e)
		{
			if (!_busy)
			{
				_busy = true;
				if (AutoSize) Fit();
				else
				{
					var st = new List<ToolStripItem>();
					int w = DisplayRectangle.Width;
					foreach (ToolStripItem i in Items)
					{
						if (!i.Available) continue;
						var b = i.Tag as BaseItem;
						if (b != null && b.Stretch) st.Add(i);
						else w -= Want(i).Width + i.Margin.Horizontal;
					}
					foreach (ToolStripItem i in st) { i.AutoSize = false; i.Width = Math.Max(0, w / st.Count - i.Margin.Horizontal); }
				}
				_busy = false;
			}
			base.OnLayout(e);
			// Mono leaves a hosted control where an earlier layout put it.
			foreach (ToolStripItem i in Items)
			{
				var h = i as ToolStripControlHost;
				if (h != null && i.Available)
					h.Control.Location = new Point(i.Bounds.X + (i.Width - h.Control.Width) / 2, i.Bounds.Y + Math.Max(0, (i.Height - h.Control.Height) / 2));
			}
		}
		/// <summary>A click on an item of a strip inside a popup closes the popup.</summary>
		protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
		{
			base.OnItemClicked(e);
			var dd = e.ClickedItem as ToolStripDropDownItem;
			if (dd != null && dd.HasDropDownItems) return;
			for (Control c = Parent; c != null; c = c.Parent)
			{
				var d = c as ToolStripDropDown;
				if (d == null) continue;
				while (d != null)
				{
					ToolStripItem o = d.OwnerItem;
					d.Close(ToolStripDropDownCloseReason.ItemClicked);
					d = o == null ? null : o.Owner as ToolStripDropDown;
				}
				if (LetKeyboardGo != null) LetKeyboardGo.Invoke(null, new object[] { null, false });
				break;
			}
		}
		/// <summary>
		/// Mono sends every key to the last popup shown until a click on one of that popup's own items dismisses it;
		/// a popup closed from a strip hosted in it keeps the keys, so they are let go here (no public member does it).
		/// </summary>
		static readonly System.Reflection.MethodInfo LetKeyboardGo = typeof(ToolStripManager).GetMethod("SetActiveToolStrip", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
	}

	/// <summary>Paints a strip in its back colour, without a border, and draws the borders of labels.</summary>
	class FlatRenderer : ToolStripProfessionalRenderer
	{
		protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
		{
			using (var b = new SolidBrush(e.ToolStrip.BackColor)) e.Graphics.FillRectangle(b, e.AffectedBounds);
		}
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
		protected override void OnRenderItemBackground(ToolStripItemRenderEventArgs e) { if (!(e.Item is ToolStripControlHost)) base.OnRenderItemBackground(e); }
		protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e)
		{
			base.OnRenderLabelBackground(e);
			var l = e.Item as ToolStripStatusLabel;
			if (l != null && l.BorderSides != 0) ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(Point.Empty, l.Size), l.BorderStyle, (Border3DSide)l.BorderSides);
		}
	}
}
