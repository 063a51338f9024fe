using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Ixrorio.GUI;

namespace Ixrorio.Views.Text
{
	/// <summary>The Text Outline tab: the option check boxes and Copy All above the outline's browser.</summary>
	public class TextViewControl : UserControl
	{
		TextView _view;
		public readonly WebBrowser WB_Output = new WebBrowser { Dock = DockStyle.Fill, AllowWebBrowserDrop = false };
		public readonly ButtonX B_CopyAll = new ButtonX { Name = "B_CopyAll", Text = "Copy All", AutoSize = true };
		public readonly CheckBoxX CB_Color, CB_Heading, CB_Indent, CB_Label, CB_Notes, CB_Number;

		public TextViewControl()
		{
			FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			CB_Color = Option(bar, "CB_Color", false);
			CB_Heading = Option(bar, "CB_Heading", true);
			CB_Indent = Option(bar, "CB_Indent", true);
			CB_Label = Option(bar, "CB_Label", false);
			CB_Notes = Option(bar, "CB_Notes", true);
			CB_Number = Option(bar, "CB_Number", true);
			bar.Controls.Add(B_CopyAll);
			Controls.Add(WB_Output);
			Controls.Add(bar);
		}

		/// <summary>The outline shown; it takes its options from the check boxes.</summary>
		public TextView View
		{
			get { return _view; }
			set { _view = value; Apply(); }
		}

		/// <summary>A check box named as its tooltip's key, with the tooltip's header as its text.</summary>
		CheckBoxX Option(Control bar, string name, bool on)
		{
			CheckBoxX cb = new CheckBoxX { Name = name, Checked = on };
			cb.Text = ExtraTooltips.ResourceManager.GetString(name + ".SuperTooltip").Split('|')[0];
			cb.Width = TextRenderer.MeasureText(cb.Text, cb.Font).Width + 24;
			cb.CheckedChanged += delegate
			{
				Apply();
				if (_view != null && _view.Visible)
					_view.Refresh();
			};
			bar.Controls.Add(cb);
			return cb;
		}

		void Apply()
		{
			if (_view == null)
				return;
			_view.UseColor = CB_Color.Checked;
			_view.ShowHeadings = CB_Heading.Checked;
			_view.UseIndent = CB_Indent.Checked;
			_view.ShowLabels = CB_Label.Checked;
			_view.ShowNotes = CB_Notes.Checked;
			_view.UseNumbers = CB_Number.Checked;
		}
	}
}
