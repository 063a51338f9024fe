// Stands in for the commercial DevComponents DotNetBar library: the forms, the ribbon with its tabs, panels and bars, and the status bar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
	/// <summary>A dialog window in the library's look.</summary>
	public class Office2007Form : Form { }

	/// <summary>A window that holds a ribbon.</summary>
	public class Office2007RibbonForm : Form { }

	/// <summary>
	/// The ribbon: a strip with the quick-access items and the tabs, and below it the panel of the
	/// selected tab (hidden while the ribbon is not Expanded).
	/// </summary>
	public class RibbonControl : Control
	{
		readonly RibbonStrip _strip;
		RibbonTabItem _sel;
		bool _exp = true;
		int _expandedHeight;
		string _qat;
		eOffice2007ColorScheme _scheme;

		public RibbonControl()
		{
			Items = new SubItemsCollection(Fill);
			QuickToolbarItems = new SubItemsCollection(Fill);
			SystemText = new Ribbon.RibbonSystemText();
			_strip = new RibbonStrip(this);
			Controls.Add(_strip);
			Dock = DockStyle.Top;
			Height = 125;
			Office2007ColorTable = eOffice2007ColorScheme.Blue;
		}

		/// <summary>The tabs.</summary>
		public SubItemsCollection Items { get; private set; }
		public SubItemsCollection QuickToolbarItems { get; private set; }
		public RibbonStrip RibbonStrip { get { return _strip; } }
		public Ribbon.RibbonSystemText SystemText { get; private set; }
		public bool CaptionVisible { get; set; }
		public Font KeyTipsFont { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int TabGroupHeight { get; set; }
		public bool TabGroupsVisible { get; set; }
		public string QatLayout { get { return _qat ?? ""; } set { _qat = value; } }
		/// <summary>The quick-access toolbar here cannot be changed by the user.</summary>
		public bool QatLayoutChanged { get { return false; } }
		public event DotNetBarManager.LocalizeStringEventHandler LocalizeString;
		public event EventHandler SelectedRibbonTabChanged;

		public eOffice2007ColorScheme Office2007ColorTable
		{
			get { return _scheme; }
			set
			{
				_scheme = value;
				bool black = value == eOffice2007ColorScheme.Black;
				BackColor = black ? Color.FromArgb(235, 235, 235) : Color.FromArgb(219, 231, 247);
				_strip.BackColor = black ? Color.FromArgb(195, 195, 195) : Color.FromArgb(191, 219, 255);
			}
		}

		/// <summary>False shows only the tab strip.</summary>
		public bool Expanded
		{
			get { return _exp; }
			set
			{
				if (_exp == value) return;
				_exp = value;
				if (value) Height = _expandedHeight;
				else { _expandedHeight = Height; Height = _strip.Height; }
				ShowPanel();
			}
		}

		public RibbonTabItem SelectedRibbonTabItem
		{
			get { return _sel; }
			set
			{
				if (_sel == value) return;
				_sel = value;
				foreach (RibbonTabItem t in Items) ((ButtonItem)t).Checked = t == value;
				ShowPanel();
				if (SelectedRibbonTabChanged != null) SelectedRibbonTabChanged(this, EventArgs.Empty);
			}
		}

		internal void ShowPanel()
		{
			foreach (Control c in Controls)
				if (c is RibbonPanel) c.Visible = _exp && _sel != null && _sel.Panel == c;
		}

		void Fill()
		{
			ToolStripItemCollection c = ((ToolStrip)_strip).Items;
			c.Clear();
			foreach (BaseItem i in QuickToolbarItems) i.RenderInto(c, false);
			foreach (RibbonTabItem t in Items) { t.Ribbon = this; t.RenderInto(c, false); }
			if (_sel == null || !Items.List.Contains(_sel))
			{
				var tabs = Items.List.Cast<RibbonTabItem>();
				SelectedRibbonTabItem = tabs.FirstOrDefault(t => t.Checked) ?? tabs.FirstOrDefault();
			}
		}

		/// <summary>Keeps the strip docked before the panels, so that it stays on top.</summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			_strip.SendToBack();
			ShowPanel();
		}
	}

	/// <summary>The tab strip of a ribbon; its Items are the ribbon's tabs.</summary>
	public class RibbonStrip : ToolStrip
	{
		readonly RibbonControl _ribbon;
		internal RibbonStrip(RibbonControl ribbon)
		{
			_ribbon = ribbon;
			Dock = DockStyle.Top;
			GripStyle = ToolStripGripStyle.Hidden;
			Renderer = ItemStrip.Flat;
			Padding = new Padding(2);
		}
		public new SubItemsCollection Items { get { return _ribbon.Items; } }
	}

	/// <summary>The page of a ribbon tab; holds ribbon bars (docked left) or other controls.</summary>
	public class RibbonPanel : Panel
	{
		public RibbonPanel() { Dock = DockStyle.Fill; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public bool DefaultLayout { get; set; }
	}

	/// <summary>A group of items on a ribbon panel, with its Text as caption below them.</summary>
	public class RibbonBar : Control
	{
		const int CaptionHeight = 17;
		readonly ItemStrip _strip;

		public RibbonBar()
		{
			Items = new SubItemsCollection(() => _strip.Fill());
			_strip = new ItemStrip(Items) { Location = new Point(2, 2), AutoSize = false };
			Controls.Add(_strip);
			Dock = DockStyle.Left;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}
		public SubItemsCollection Items { get; private set; }
		public bool AutoOverflowEnabled { get; set; }
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
		public string LicenseKey { get; set; }
		public int ResizeOrderIndex { get; set; }
		public eDotNetBarStyle Style { get; set; }

		/// <summary>Sizes the strip to its items and the bar to the strip and its caption.</summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			Size p = _strip.GetPreferredSize(Size.Empty);
			_strip.Size = new Size(p.Width, Math.Max(p.Height, Height - CaptionHeight - 4));
			int w = Math.Max(p.Width, TextRenderer.MeasureText(Text, Font).Width + 6) + 6;
			if (Width != w) Width = w;
			base.OnLayout(e);
		}
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); PerformLayout(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			var r = new Rectangle(0, Height - CaptionHeight, Width - 1, CaptionHeight);
			using (var b = new SolidBrush(Color.FromArgb(40, 21, 66, 139))) e.Graphics.FillRectangle(b, r);
			TextRenderer.DrawText(e.Graphics, Text, Font, r, Color.FromArgb(21, 66, 139), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
			e.Graphics.DrawLine(Pens.LightSteelBlue, Width - 1, 2, Width - 1, Height - 2);
		}
	}

	/// <summary>A bar of items across a window (the status bar); Stretch items take the width left over.</summary>
	public class Bar : Control, ISupportInitialize
	{
		readonly ItemStrip _strip;
		public Bar()
		{
			Items = new SubItemsCollection(() => _strip.Fill());
			_strip = new ItemStrip(Items) { Dock = DockStyle.Fill, AutoSize = false };
			Controls.Add(_strip);
			Height = 26;
			BackColor = Color.FromArgb(191, 219, 255);
		}
		public SubItemsCollection Items { get; private set; }
		public eGrabHandleStyle GrabHandleStyle { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevComponents.DotNetBar.Ribbon
{
	/// <summary>The texts of the ribbon's own menus.</summary>
	public class RibbonSystemText
	{
		public string QatAddItemText { get; set; }
		public string QatRemoveItemText { get; set; }
		public string QatCustomizeText { get; set; }
		public string QatPlaceAboveRibbonText { get; set; }
		public string QatPlaceBelowRibbonText { get; set; }
		public string MinimizeRibbonText { get; set; }
		public string MaximizeRibbonText { get; set; }
	}
}

namespace DevComponents.DotNetBar.Rendering
{
	public enum eOffice2007ColorScheme { Blue, Black }

	/// <summary>Changes the colour scheme of the ribbons inside a control.</summary>
	public static class RibbonPredefinedColorSchemes
	{
		public static void ChangeOffice2007ColorTable(Control c, eOffice2007ColorScheme scheme)
		{
			var r = c as RibbonControl;
			if (r != null) r.Office2007ColorTable = scheme;
			foreach (Control k in c.Controls) ChangeOffice2007ColorTable(k, scheme);
		}
	}
}
