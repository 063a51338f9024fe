// Stands in for the commercial DevComponents DotNetBar library: buttons, labels, panels, splitter, wizard and edit controls on plain WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	/// <summary>A button; with sub-items and AutoExpandOnClick it opens them as a drop-down.</summary>
	public class ButtonX : Button
	{
		Image _img;
		Size _fixed;
		eImagePosition _pos;
		eButtonTextAlignment _align;
		bool _checked;
		ContextMenuStrip _menu;

		public ButtonX() { SubItems = new SubItemsCollection(() => { }); }
		public bool AutoExpandOnClick { get; set; }
		/// <summary>
		/// ColorTable, CustomColorName and Style are only stored here, so the button keeps the
		/// plain WinForms look, unlike DotNetBar's ButtonX, which paints itself in the chosen
		/// colour table and visual style.
		/// </summary>
		public eButtonColor ColorTable { get; set; }
		public string CustomColorName { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int SubItemsExpandWidth { get; set; }
		public SubItemsCollection SubItems { get; private set; }
		public event EventHandler PopupOpen;
		/// <summary>Shown as pressed; a click does not change it.</summary>
		public bool Checked { get { return _checked; } set { _checked = value; Invalidate(); } }
		public new Image Image { get { return _img; } set { _img = value; Fit(); } }
		public Size ImageFixedSize { get { return _fixed; } set { _fixed = value; Fit(); } }
		void Fit() { base.Image = Look.Fit(_img, _fixed); }
		public eImagePosition ImagePosition
		{
			get { return _pos; }
			set
			{
				_pos = value;
				TextImageRelation = Look.Relation(value);
			}
		}
		public eButtonTextAlignment TextAlignment
		{
			get { return _align; }
			set { _align = value; TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (!AutoExpandOnClick || SubItems.List.Count == 0) return;
			if (PopupOpen != null) PopupOpen(this, e);
			if (_menu == null) _menu = new ContextMenuStrip();
			_menu.Items.Clear();
			foreach (BaseItem i in SubItems) i.RenderInto(_menu.Items, true);
			_menu.Show(this, 0, Height);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && _menu != null) _menu.Dispose();
			base.Dispose(disposing);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (!_checked) return;
			using (var b = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight))) e.Graphics.FillRectangle(b, ClientRectangle);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.Highlight, ButtonBorderStyle.Solid);
		}
	}

	/// <summary>A label with horizontal and vertical text alignment and an optional border line.</summary>
	public class LabelX : Label
	{
		StringAlignment _alignment, _lineAlignment = StringAlignment.Center;
		public LabelX() { Align(); }
		public eBorderSide BorderSide { get; set; }
		public eBorderType BorderType { get; set; }
		public Color SingleLineColor { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public StringAlignment TextAlignment { get { return _alignment; } set { _alignment = value; Align(); } }
		public StringAlignment TextLineAlignment { get { return _lineAlignment; } set { _lineAlignment = value; Align(); } }
		void Align() { TextAlign = (ContentAlignment)((1 << (int)_alignment) << (4 * (int)_lineAlignment)); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderType == 0) return;
			using (var p = new Pen(SingleLineColor.IsEmpty ? ForeColor : SingleLineColor))
				if (BorderSide == eBorderSide.Bottom) e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
				else e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
		}
	}

	/// <summary>A colour given directly or by a part of the colour scheme.</summary>
	public class StyleColor
	{
		readonly Control _owner;
		Color _color;
		eColorSchemePart _part;
		internal StyleColor(Control owner) { _owner = owner; }
		public Color Color { get { return _color; } set { _color = value; _owner.Invalidate(); } }
		public eColorSchemePart ColorSchemePart { get { return _part; } set { _part = value; _owner.Invalidate(); } }
		internal Color Value { get { return _part != eColorSchemePart.None ? Scheme.Part(_part) : _color; } }
	}

	/// <summary>The gradient, border and text settings of a PanelEx.</summary>
	public class PanelStyle
	{
		internal PanelStyle(Control o)
		{
			BackColor1 = new StyleColor(o); BackColor2 = new StyleColor(o); BorderColor = new StyleColor(o); ForeColor = new StyleColor(o);
		}
		public StringAlignment Alignment { get; set; }
		public StyleColor BackColor1 { get; private set; }
		public StyleColor BackColor2 { get; private set; }
		public StyleColor BorderColor { get; private set; }
		public StyleColor ForeColor { get; private set; }
		public eBorderType Border { get; set; }
		public eBorderSide BorderSide { get; set; }
		public int GradientAngle { get; set; }
	}

	/// <summary>A panel that paints its Style (gradient, border, text); with an untouched Style it is a plain panel.</summary>
	public class PanelEx : Panel
	{
		public PanelEx()
		{
			Style = new PanelStyle(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}
		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public PanelStyle Style { get; private set; }

		/// <summary>Filling its new parent, takes the parent's size at once, so that the anchors of controls placed meanwhile count from it (Mono counts them from the size they were placed in).</summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent != null && Dock == DockStyle.Fill) Size = Parent.ClientSize;
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			Color c1 = Style.BackColor1.Value, c2 = Style.BackColor2.Value;
			Rectangle r = ClientRectangle;
			if (c1.IsEmpty || r.Width == 0 || r.Height == 0) base.OnPaintBackground(e);
			else using (var b = new LinearGradientBrush(r, c1, c2.IsEmpty ? c1 : c2, Style.GradientAngle)) e.Graphics.FillRectangle(b, r);
			if (Style.Border == 0) return;
			Color bc = Style.BorderColor.Value;
			using (var p = new Pen(bc.IsEmpty ? Color.Gray : bc))
			{
				if (Style.BorderSide == eBorderSide.Bottom) e.Graphics.DrawLine(p, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
				else e.Graphics.DrawRectangle(p, 0, 0, r.Width - 1, r.Height - 1);
				if (Style.Border == eBorderType.DoubleLine) e.Graphics.DrawRectangle(p, 2, 2, r.Width - 5, r.Height - 5);
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (string.IsNullOrEmpty(Text)) return;
			Color f = Style.ForeColor.Value;
			var h = Style.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : Style.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, f.IsEmpty ? ForeColor : f, h | TextFormatFlags.VerticalCenter);
		}
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
	}

	/// <summary>
	/// A splitter that drags the width of the control docked beside it and collapses or expands its
	/// ExpandableControl (hidden while collapsed). Expanded raises ExpandedChanged after it has changed.
	/// </summary>
	public class ExpandableSplitter : Splitter
	{
		bool _exp = true;
		public Control ExpandableControl { get; set; }
		public bool Expandable { get; set; }
		public bool ExpandActionDoubleClick { get; set; }
		/// <summary>Kept; the change is always immediate.</summary>
		public int AnimationTime { get; set; }
		public event ExpandChangeEventHandler ExpandedChanged;
		public bool Expanded
		{
			get { return _exp; }
			set
			{
				if (_exp == value) return;
				_exp = value;
				if (ExpandableControl != null) ExpandableControl.Visible = value;
				if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs());
			}
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Clicks == 2 && ExpandActionDoubleClick) Expanded = !Expanded;
			else base.OnMouseDown(e);
		}
		/// <summary>
		/// This colour and scheme-part property, and each one after it, is only stored in this
		/// stub. The splitter paints as a plain WinForms Splitter, unlike DotNetBar's
		/// ExpandableSplitter, which draws its background, grip and expand button in these colours,
		/// with the hot colours under the mouse.
		/// </summary>
		public Color BackColor2 { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public Color ExpandFillColor { get; set; }
		public eColorSchemePart ExpandFillColorSchemePart { get; set; }
		public Color ExpandLineColor { get; set; }
		public eColorSchemePart ExpandLineColorSchemePart { get; set; }
		public Color GripDarkColor { get; set; }
		public eColorSchemePart GripDarkColorSchemePart { get; set; }
		public Color GripLightColor { get; set; }
		public eColorSchemePart GripLightColorSchemePart { get; set; }
		public Color HotBackColor { get; set; }
		public Color HotBackColor2 { get; set; }
		public eColorSchemePart HotBackColor2SchemePart { get; set; }
		public eColorSchemePart HotBackColorSchemePart { get; set; }
		public Color HotExpandFillColor { get; set; }
		public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
		public Color HotExpandLineColor { get; set; }
		public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
		public Color HotGripDarkColor { get; set; }
		public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
		public Color HotGripLightColor { get; set; }
		public eColorSchemePart HotGripLightColorSchemePart { get; set; }
	}

	/// <summary>A control that shows one item of the library (see CheckBoxX).</summary>
	public class BaseItemControl : Control { }

	/// <summary>A page of a Wizard.</summary>
	public class WizardPage : Panel
	{
		public bool AntiAlias { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
	}

	/// <summary>The pages of a Wizard, in order.</summary>
	public class WizardPageCollection
	{
		readonly Wizard _wizard;
		internal readonly List<WizardPage> List = new List<WizardPage>();
		internal WizardPageCollection(Wizard wizard) { _wizard = wizard; }
		public void AddRange(WizardPage[] pages)
		{
			foreach (WizardPage p in pages) { List.Add(p); _wizard.Controls.Add(p); }
			_wizard.Turn(0);
		}
	}

	/// <summary>
	/// Pages under a header (the page's Text), with Back, Next, Finish, Cancel and Help buttons below.
	/// Next and Cancel raise their events first; unless cancelled, Next turns the page and Cancel closes
	/// the window. Finish closes it with OK.
	/// </summary>
	public class Wizard : Control
	{
		readonly Button _back = new Button { Text = "< Back" }, _next = new Button { Text = "Next >" },
			_finish = new Button { Text = "Finish" }, _cancel = new Button { Text = "Cancel" }, _help = new Button { Text = "Help" };
		int _page, _finishW = 75;
		bool _helpOn = true;

		public Wizard()
		{
			WizardPages = new WizardPageCollection(this);
			HeaderStyle = new ElementStyle();
			FooterStyle = new ElementStyle();
			HeaderHeight = 60;
			FooterHeight = 40;
			Dock = DockStyle.Fill;
			SetStyle(ControlStyles.ResizeRedraw, true);
			Controls.AddRange(new Control[] { _back, _next, _finish, _cancel, _help });
			_back.Click += (s, e) => Turn(_page - 1);
			_next.Click += (s, e) => { if (!Raise(NextButtonClick)) Turn(_page + 1); };
			_cancel.Click += (s, e) => { var f = FindForm(); if (!Raise(CancelButtonClick) && f != null) f.Close(); };
			_finish.Click += (s, e) => { var f = FindForm(); if (f != null) { f.DialogResult = DialogResult.OK; f.Close(); } };
		}
		public WizardPageCollection WizardPages { get; private set; }
		public ElementStyle HeaderStyle { get; private set; }
		public ElementStyle FooterStyle { get; private set; }
		public int HeaderHeight { get; set; }
		public int FooterHeight { get; set; }
		public Font HeaderCaptionFont { get; set; }
		/// <summary>
		/// HeaderDescriptionVisible, HeaderImageAlignment and ButtonStyle are only stored in this
		/// stub, so the header shows just the page's Text. DotNetBar's Wizard also shows a page
		/// description and an image in the header.
		/// </summary>
		public bool HeaderDescriptionVisible { get; set; }
		public eWizardTitleImageAlignment HeaderImageAlignment { get; set; }
		public int HeaderTitleIndent { get; set; }
		public eWizardStyle ButtonStyle { get; set; }
		public string LicenseKey { get; set; }
		public int FinishButtonTabIndex { get { return _finish.TabIndex; } set { _finish.TabIndex = value; } }
		public int FinishButtonWidth { get { return _finishW; } set { _finishW = value; PerformLayout(); } }
		public bool HelpButtonVisible { get { return _helpOn; } set { _helpOn = _help.Visible = value; } }
		public event CancelEventHandler NextButtonClick, CancelButtonClick;

		bool Raise(CancelEventHandler h)
		{
			var e = new CancelEventArgs();
			if (h != null) h(this, e);
			return e.Cancel;
		}
		internal void Turn(int i)
		{
			int n = WizardPages.List.Count;
			_page = Math.Max(0, Math.Min(i, n - 1));
			for (int k = 0; k < n; k++) WizardPages.List[k].Visible = k == _page;
			_back.Enabled = _page > 0;
			_next.Enabled = _page < n - 1;
			Invalidate();
		}
		protected override void OnResize(EventArgs e) { base.OnResize(e); Arrange(); }
		protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Arrange(); }
		void Arrange()
		{
			foreach (WizardPage p in WizardPages.List) p.SetBounds(0, HeaderHeight, Width, Math.Max(0, Height - HeaderHeight - FooterHeight));
			int y = Height - FooterHeight + (FooterHeight - 23) / 2, x = Width - 8;
			_finish.Visible = _finishW > 0;
			foreach (Button b in new[] { _cancel, _finish, _next, _back })
			{
				if (b == _finish && _finishW <= 0) continue;
				int w = b == _finish ? _finishW : 75;
				x -= w;
				b.SetBounds(x, y, w, 23);
				x -= b == _next ? 2 : 8;
			}
			_help.SetBounds(8, y, 75, 23);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (HeaderStyle.BackColor.A > 0) using (var b = new SolidBrush(HeaderStyle.BackColor)) e.Graphics.FillRectangle(b, 0, 0, Width, HeaderHeight);
			if (HeaderStyle.BorderBottomWidth > 0) using (var p = new Pen(HeaderStyle.BorderBottomColor, HeaderStyle.BorderBottomWidth)) e.Graphics.DrawLine(p, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
			if (_page < WizardPages.List.Count)
			{
				Color c = Scheme.Part(HeaderStyle.TextColorSchemePart);
				TextRenderer.DrawText(e.Graphics, WizardPages.List[_page].Text, HeaderCaptionFont ?? Font, new Rectangle(HeaderTitleIndent, 0, Width - HeaderTitleIndent, HeaderHeight),
					c.IsEmpty ? ForeColor : c, TextFormatFlags.VerticalCenter | (HeaderStyle.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : 0));
			}
		}
	}
}

namespace DevComponents.DotNetBar.Controls
{
	/// <summary>A check box, or with CheckBoxStyle RadioButton a radio button exclusive among its CheckBoxX siblings.</summary>
	public class CheckBoxX : BaseItemControl
	{
		readonly CheckBox _checkBox = new CheckBox { Dock = DockStyle.Fill };
		readonly RadioButton _radioButton = new RadioButton { Dock = DockStyle.Fill, Visible = false };
		eCheckBoxStyle _style;

		public CheckBoxX()
		{
			foreach (ButtonBase b in new ButtonBase[] { _checkBox, _radioButton })
			{
				b.BackColor = Color.Transparent;
				b.Click += (s, e) => OnClick(e);
				b.MouseEnter += (s, e) => OnMouseEnter(e);
				b.MouseLeave += (s, e) => OnMouseLeave(e);
				Controls.Add(b);
			}
			_checkBox.CheckedChanged += Changed;
			_radioButton.CheckedChanged += Changed;
			Size = new Size(100, 23);
		}
		bool Radio { get { return _style == eCheckBoxStyle.RadioButton; } }
		public eCheckBoxStyle CheckBoxStyle
		{
			get { return _style; }
			set { bool v = Checked; _style = value; _checkBox.Visible = !Radio; _radioButton.Visible = Radio; Checked = v; }
		}
		public bool Checked { get { return Radio ? _radioButton.Checked : _checkBox.Checked; } set { if (Radio) _radioButton.Checked = value; else _checkBox.Checked = value; } }
		public CheckState CheckState
		{
			get { return Radio ? (_radioButton.Checked ? CheckState.Checked : CheckState.Unchecked) : _checkBox.CheckState; }
			set { if (Radio) _radioButton.Checked = value != CheckState.Unchecked; else _checkBox.CheckState = value; }
		}
		public object CheckValue { get; set; }
		public event EventHandler CheckedChanged;
		public override string Text { get { return _checkBox.Text; } set { _checkBox.Text = _radioButton.Text = value; } }

		void Changed(object sender, EventArgs e)
		{
			if ((sender == _radioButton) != Radio) return;
			if (Radio && _radioButton.Checked && Parent != null)
				foreach (Control k in Parent.Controls)
				{
					var x = k as CheckBoxX;
					if (x != null && x != this && x.Radio) x.Checked = false;
				}
			if (CheckedChanged != null) CheckedChanged(this, e);
		}
	}

	/// <summary>A combo box that draws its own items.</summary>
	public class ComboBoxEx : ComboBox
	{
		public eDotNetBarStyle Style { get; set; }
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
				TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}

	/// <summary>A slider over a range of values.</summary>
	public class Slider : TrackBar
	{
		/// <summary>
		/// LabelPosition and TrackMarker are only stored in this stub, so the TrackBar shows no
		/// text label. DotNetBar's Slider shows a label placed by LabelPosition.
		/// </summary>
		public eSliderLabelPosition LabelPosition { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public bool TrackMarker { get; set; }
	}

	/// <summary>A text box that shows WatermarkText while it is empty and not focused.</summary>
	public class TextBoxX : TextBox
	{
		string _mark;
		public TextBoxX()
		{
			Border = new ElementStyle();
			WatermarkColor = SystemColors.GrayText;
		}
		public ElementStyle Border { get; private set; }
		/// <summary>
		/// FocusHighlightColor and Border are only stored in this stub, so the box looks the same
		/// whether focused or not. DotNetBar's TextBoxX can colour its background with
		/// FocusHighlightColor while it has focus.
		/// </summary>
		public Color FocusHighlightColor { get; set; }
		public Color WatermarkColor { get; set; }
		public Font WatermarkFont { get; set; }
		public string WatermarkText { get { return _mark; } set { _mark = value; Invalidate(); } }

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == 0xF && !Focused && TextLength == 0 && !string.IsNullOrEmpty(_mark))
				using (var g = CreateGraphics())
					TextRenderer.DrawText(g, _mark, WatermarkFont ?? Font, ClientRectangle, WatermarkColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
		}
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
	}
}

namespace DevComponents.Editors
{
	/// <summary>An entry of a combo box: its Text, and a Tag for the program.</summary>
	public class ComboItem
	{
		public string Text { get; set; }
		public object Tag { get; set; }
		public override string ToString() { return Text; }
	}
}
