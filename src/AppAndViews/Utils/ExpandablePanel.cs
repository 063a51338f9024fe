using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrorio.AppAndViews.Utils
{
	public delegate void ExpandingEventHandler(object sender, EventArgs args);

	/// <summary>
	/// A group of the build panel: a title bar (expand/collapse icon, title, help button) in the first
	/// row and the group's contents in the rows below, shown only while Expanded. Clicking the bar
	/// opens or closes the group.
	/// </summary>
	public class ExpandablePanel : TableLayoutPanel
	{
		readonly TitleAndImageBar _bar = new TitleAndImageBar();
		bool _expanded;
		string _group;
		Image _expandedIcon, _collapsedIcon;
		static readonly Image OpenArrow = Arrow(true), ClosedArrow = Arrow(false);

		public ExpandablePanel(Color gradientTop, Color gradientBottom, Color outline, Color fontColor, Image helpImage)
		{
			ColumnCount = 1;
			ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			RowStyles.Add(new RowStyle(SizeType.AutoSize));
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Dock = DockStyle.Fill;
			_bar.GradientTop = gradientTop;
			_bar.GradientBottom = gradientBottom;
			_bar.Outline = outline;
			_bar.ForeColor = fontColor;
			_bar.Font = new Font(Font, FontStyle.Bold);
			_bar.HelpIcon = helpImage;
			_bar.Dock = DockStyle.Fill;
			_bar.Margin = new Padding(0, 2, 0, 2);
			_bar.Cursor = Cursors.Hand;
			_bar.MouseClick += delegate { Expanded = !Expanded; };
			_bar.LaunchHelp += delegate(object sender, LaunchHelpEventArgs args)
			{
				if (LaunchHelp != null)
					LaunchHelp(this, args);
			};
			Controls.Add(_bar, 0, 0);
			ShowIcon();
		}

		/// <summary>
		/// Raised when the panel opens while it has a Group, or when an open panel is given its Group:
		/// the moment its contents are needed.
		/// </summary>
		public event ExpandingEventHandler Expanding;
		public event LaunchHelpEventHandler LaunchHelp;

		public string Title { set { _bar.Title = value; } }
		public Image ExpandedIcon { set { _expandedIcon = value; ShowIcon(); } }
		public Image CollapsedIcon { set { _collapsedIcon = value; ShowIcon(); } }
		public IComponent HelpButton { get { return _bar.HelpButton; } }
		/// <summary>The page LaunchHelp asks for; the help button shows once it is set.</summary>
		public string HelpPath { set { _bar.HelpUrl = value; } }

		/// <summary>The name of the template group shown.</summary>
		public string Group
		{
			get { return _group; }
			set
			{
				_group = value;
				if (_expanded)
					OnExpanding();
			}
		}

		public bool Expanded
		{
			get { return _expanded; }
			set
			{
				if (value == _expanded)
					return;
				_expanded = value;
				SuspendLayout();
				foreach (Control c in Controls)
					if (c != _bar)
						c.Visible = value;
				ShowIcon();
				if (value && _group != null)
					OnExpanding();
				ResumeLayout(true);
			}
		}

		/// <summary>True while the panel holds nothing but its title bar.</summary>
		public bool IsEmpty { get { return Controls.Count == 1; } }

		/// <summary>Removes everything below the title bar.</summary>
		public void ClearContents()
		{
			SuspendLayout();
			for (int i = Controls.Count - 1; i >= 0; i--)
				if (Controls[i] != _bar)
					Controls[i].Dispose();
			while (RowStyles.Count > 1)
				RowStyles.RemoveAt(RowStyles.Count - 1);
			RowCount = 1;
			ResumeLayout(true);
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control != _bar)
				e.Control.Visible = _expanded;
		}

		void OnExpanding()
		{
			if (Expanding != null)
				Expanding(this, EventArgs.Empty);
		}

		void ShowIcon() { _bar.Icon = _expanded ? _expandedIcon ?? OpenArrow : _collapsedIcon ?? ClosedArrow; }

		/// <summary>A small triangle pointing down (open) or right (closed), for panels given no icons.</summary>
		static Image Arrow(bool down)
		{
			Bitmap b = new Bitmap(9, 9);
			using (Graphics g = Graphics.FromImage(b))
				g.FillPolygon(Brushes.DimGray, down ? new[] { new Point(0, 2), new Point(8, 2), new Point(4, 7) } : new[] { new Point(2, 0), new Point(7, 4), new Point(2, 8) });
			return b;
		}
	}
}
