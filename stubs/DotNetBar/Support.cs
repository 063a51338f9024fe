// Stands in for the commercial DevComponents DotNetBar library: enums, delegates, event data, message box and tooltips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public enum eBorderSide { None, Bottom }
	public enum eBorderType { SingleLine = 1, RaisedInner, DoubleLine }
	public enum eButtonColor { OrangeWithBackground = 1, Flat }
	public enum eButtonImageListSelection { NotSet }
	public enum eButtonStyle { ImageAndText = 1, TextOnlyAlways }
	public enum eButtonTextAlignment { Left = 1 }
	public enum eCheckBoxStyle { RadioButton = 1 }
	public enum eColorSchemePart { None, PanelBorder, PanelText, ItemText, PanelBackground, BarBackground, PanelBackground2, ItemPressedBackground, BarCaptionBackground, BarCaptionBackground2, ItemPressedBackground2, BarDockedBorder }
	public enum eDotNetBarStyle { Office2007 = 1, VS2005, Office2000, Office2003 }
	public enum eGrabHandleStyle { ResizeHandle = 1 }
	public enum eHorizontalItemsAlignment { Center = 1, Right }
	public enum eHotTrackingStyle { Image = 1 }
	public enum eImagePosition { Top = 1, Right }
	public enum eItemAlignment { Far = 1 }
	public enum eMenuVisibility { VisibleAlways = 1 }
	public enum eOrientation { Vertical = 1 }
	public enum ePopupSide { Top = 1 }
	public enum eSliderLabelPosition { Bottom = 1 }
	public enum eStyleBorderType { Solid = 1 }
	public enum eStyleTextAlignment { Center = 1 }
	public enum eTooltipColor { }
	public enum eVerticalItemsAlignment { Middle = 1 }
	public enum eWizardStyle { Office2007 = 1 }
	public enum eWizardTitleImageAlignment { Left = 1 }

	public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);
	public class ExpandedChangeEventArgs : EventArgs { }
	public class PopupOpenEventArgs : EventArgs { }

	/// <summary>Holds the delegate types of the library's events.</summary>
	public static class DotNetBarManager
	{
		public delegate void LocalizeStringEventHandler(object sender, LocalizeEventArgs e);
		public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
	}

	/// <summary>Asks the program for the text of a system string.</summary>
	public class LocalizeEventArgs : EventArgs
	{
		public string Key { get; set; }
		public string LocalizedValue { get; set; }
		public bool Handled { get; set; }
	}

	/// <summary>Keys of the system strings a ribbon asks the program for.</summary>
	public static class LocalizationKeys
	{
		public const string MdiSystemItemCloseTooltip = "MdiSystemItemCloseTooltip", MdiSystemItemMinimizeTooltip = "MdiSystemItemMinimizeTooltip",
			MdiSystemItemMenuMaximize = "MdiSystemItemMenuMaximize", MdiSystemItemRestoreTooltip = "MdiSystemItemRestoreTooltip";
	}

	/// <summary>The modal message box; the standard one does the work.</summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i) { return MessageBox.Show(text, caption, b, i); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) { return MessageBox.Show(text, caption, b, i, d); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i) { return MessageBox.Show(owner, text, caption, b, i); }
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons b, MessageBoxIcon i, MessageBoxDefaultButton d) { return MessageBox.Show(owner, text, caption, b, i, d); }
	}

	/// <summary>The texts of a tooltip; read each time the tooltip shows.</summary>
	public class SuperTooltipInfo
	{
		public SuperTooltipInfo() { }
		/// <summary>
		/// This stub keeps only the header, body and footer texts, the footer image and the custom
		/// size; it ignores bodyImage, color and both separator flags. In the library these
		/// arguments set the body image, the colour and the separator lines of the tooltip.
		/// </summary>
		public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color, bool headerSeparator, bool footerSeparator, Size customSize)
		{
			HeaderText = headerText; FooterText = footerText; BodyText = bodyText; FooterImage = footerImage; CustomSize = customSize;
		}
		public string HeaderText { get; set; }
		public string BodyText { get; set; }
		public string FooterText { get; set; }
		public Image FooterImage { get; set; }
		public Size CustomSize { get; set; }
	}

	/// <summary>Shows a header/body/footer tooltip while the mouse is over a control or an item.</summary>
	public class SuperTooltip : Component
	{
		readonly Dictionary<object, SuperTooltipInfo> _map = new Dictionary<object, SuperTooltipInfo>();
		readonly Timer _timer = new Timer { Interval = 500 };
		Tip _tip;
		SuperTooltipInfo _next;

		public SuperTooltip()
		{
			DefaultFont = Control.DefaultFont;
			_timer.Tick += (s, e) => Pop();
		}
		public Font DefaultFont { get; set; }
		public bool IgnoreFormActiveState { get; set; }
		public string LicenseKey { get; set; }
		public Size MinimumTooltipSize { get; set; }
		public bool PositionBelowControl { get; set; }
		public bool ShowTooltipImmediately { get; set; }

		public void SetSuperTooltip(IComponent c, SuperTooltipInfo info)
		{
			bool known = _map.ContainsKey(c);
			_map[c] = info;
			if (known) return;
			EventHandler enter = (s, e) => Enter(c), leave = (s, e) => Hide();
			MouseEventHandler down = (s, e) => Hide();
			var k = c as Control;
			var b = c as BaseItem;
			if (k != null) { k.MouseEnter += enter; k.MouseLeave += leave; k.MouseDown += down; }
			else if (b != null) { b.Hover += enter; b.MouseLeave += leave; b.MouseDown += down; b.HasSuperTooltip = true; b.Sync(); }
		}

		void Enter(object c)
		{
			_next = _map[c];
			if (_next == null) return;
			if (ShowTooltipImmediately) Pop(); else _timer.Start();
		}
		void Hide()
		{
			_timer.Stop();
			if (_tip != null) _tip.Visible = false;
		}
		void Pop()
		{
			_timer.Stop();
			if (_tip == null) _tip = new Tip(this);
			_tip.Open(_next);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing) { _timer.Dispose(); if (_tip != null) _tip.Dispose(); }
			base.Dispose(disposing);
		}

		/// <summary>The borderless popup window that draws the tooltip.</summary>
		class Tip : Control
		{
			readonly SuperTooltip _owner;
			SuperTooltipInfo _info;
			internal Tip(SuperTooltip owner)
			{
				_owner = owner;
				SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
				BackColor = Color.FromArgb(250, 250, 255);
				ForeColor = Color.FromArgb(60, 60, 60);
			}
			protected override CreateParams CreateParams
			{
				get { var p = base.CreateParams; p.Style = unchecked((int)0x80000000); p.ExStyle = 0x88; p.Parent = IntPtr.Zero; return p; }
			}
			internal void Open(SuperTooltipInfo info)
			{
				_info = info;
				Size s = info.CustomSize;
				if (s.IsEmpty) using (var g = CreateGraphics()) s = Lay(g, false);
				s = new Size(Math.Max(s.Width, _owner.MinimumTooltipSize.Width), Math.Max(s.Height, _owner.MinimumTooltipSize.Height));
				Point p = Cursor.Position;
				Rectangle w = Screen.FromPoint(p).WorkingArea;
				p = new Point(Math.Max(w.Left, Math.Min(p.X, w.Right - s.Width)), p.Y + 20 + s.Height > w.Bottom ? p.Y - s.Height - 4 : p.Y + 20);
				Bounds = new Rectangle(p, s);
				Visible = true;
				Invalidate();
			}
			protected override void OnPaint(PaintEventArgs e)
			{
				e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
				if (_info != null) Lay(e.Graphics, true);
			}
			/// <summary>Measures or draws the header, the body (markup tags dropped) and the footer.</summary>
			Size Lay(Graphics g, bool draw)
			{
				Font f = _owner.DefaultFont ?? Font;
				int y = 6, w = 0;
				using (var bold = new Font(f, FontStyle.Bold))
				{
					bool head = !string.IsNullOrEmpty(_info.HeaderText);
					y = Part(g, _info.HeaderText, bold, 6, y, draw, ref w);
					string body = Regex.Replace(Regex.Replace(_info.BodyText ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", "");
					y = Part(g, body, f, head ? 14 : 6, y, draw, ref w);
					Image im = _info.FooterImage;
					if (!string.IsNullOrEmpty(_info.FooterText) || im != null)
					{
						if (draw) g.DrawLine(Pens.LightSteelBlue, 4, y, Width - 5, y);
						y += 4;
						int x = 6;
						if (im != null) { if (draw) g.DrawImage(im, x, y, im.Width, im.Height); x += im.Width + 4; }
						y = Math.Max(Part(g, _info.FooterText, bold, x, y, draw, ref w), y + (im == null ? 0 : im.Height + 4));
					}
				}
				return new Size(w + 8, y + 2);
			}
			int Part(Graphics g, string s, Font f, int x, int y, bool draw, ref int w)
			{
				if (string.IsNullOrEmpty(s) || s.Trim().Length == 0) return y;
				const TextFormatFlags Flags = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
				Size z = TextRenderer.MeasureText(g, s, f, new Size(300, 0), Flags);
				if (draw) TextRenderer.DrawText(g, s, f, new Rectangle(x, y, Width - x - 4, z.Height), ForeColor, Flags);
				w = Math.Max(w, x + z.Width);
				return y + z.Height + 4;
			}
		}
	}

	/// <summary>Style colours of the Office 2007 blue scheme, by scheme part.</summary>
	static class Scheme
	{
		static readonly int[] Rgb = { 0, 0x6593CF, 0x15428B, 0x15428B, 0xE3EFFF, 0xE3EFFF, 0xAFD2FF, 0xFE8E4B, 0x5987D6, 0x002D96, 0xFFCF8B, 0x6593CF };
		internal static Color Part(eColorSchemePart p) { return p == eColorSchemePart.None ? Color.Empty : Color.FromArgb(255, Color.FromArgb(Rgb[(int)p])); }
	}

	/// <summary>How buttons and items show their image.</summary>
	static class Look
	{
		internal static TextImageRelation Relation(eImagePosition p)
		{
			return p == eImagePosition.Top ? TextImageRelation.ImageAboveText : p == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
		}

		/// <summary>The image at the fixed size (an empty size keeps it as it is).</summary>
		internal static Image Fit(Image i, Size s) { return i == null || s.IsEmpty ? i : new Bitmap(i, s); }
	}

	/// <summary>A style whose settings are kept; Class names a predefined look.</summary>
	public class ElementStyle
	{
		public string Class { get; set; }
		public Color BackColor { get; set; }
		public int BackColorGradientAngle { get; set; }
		public eStyleBorderType BorderBottom { get; set; }
		public Color BorderBottomColor { get; set; }
		public int BorderBottomWidth { get; set; }
		public Color BorderColor { get; set; }
		public int BorderLeftWidth { get; set; }
		public int BorderRightWidth { get; set; }
		public int BorderTopWidth { get; set; }
		public eStyleTextAlignment TextAlignment { get; set; }
		public eColorSchemePart TextColorSchemePart { get; set; }
	}
}
