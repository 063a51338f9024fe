/*
 * Builds a fixed-size modal picker, a list above a strip of OK and Cancel buttons; callers fill
 * listBox1 and read its selection once ShowDialog returns OK.
 */
using System.Windows.Forms;

namespace Ixrorio.GUI
{
	/// <summary>Lets the user pick one of a list of options.</summary>
	public class SelectorDialog : Form
	{
		public ListBox listBox1 = new ListBox();

		public SelectorDialog()
		{
			Button ok = new Button();
			Button cancel = new Button();
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 34;
			// Right-to-left flow puts the first added control rightmost, so Cancel sits to the
			// right of OK.
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			listBox1.Dock = DockStyle.Fill;
			listBox1.DoubleClick += delegate { if (listBox1.SelectedItem != null) { DialogResult = DialogResult.OK; } };
			listBox1.SelectedIndexChanged += delegate { ok.Enabled = listBox1.SelectedItem != null; };
			// OK starts disabled and then follows the selection, so neither it nor a double-click
			// confirms without a chosen item.
			ok.Enabled = false;
			Controls.Add(listBox1);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(300, 240);
		}
	}
}
