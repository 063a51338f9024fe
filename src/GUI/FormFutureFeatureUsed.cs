using System.Drawing;
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
	/// <summary>
	/// Warns that a document was made with a newer version of the program and uses features this one
	/// lacks; offers the download page and asks whether to open the document anyway.
	/// </summary>
	public class FormFutureFeatureUsed : Form, IFormFutureFeatureUsed
	{
		public FormFutureFeatureUsed(string productName, string downloadLink)
		{
			Text = productName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 150);
			Padding = new Padding(12);
			Label message = new Label
			{
				Text = "This document was made with a newer version of " + productName + " and uses features that this version does not have. "
					+ "Parts of it may be missing if you open it here.",
				Dock = DockStyle.Top, Height = 60
			};
			LinkLabel link = new LinkLabel { Text = "Get the latest version of " + productName, Dock = DockStyle.Top };
			link.LinkClicked += delegate { ProcessStarter.OpenURL(downloadLink); };
			Button open = new Button { Text = "Open anyway", DialogResult = DialogResult.OK, AutoSize = true };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, AutoSize = true };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.AddRange(new Control[] { cancel, open });
			Controls.AddRange(new Control[] { buttons, link, message });
			AcceptButton = open;
			CancelButton = cancel;
			LoadFile = OnLoadMessage.Cancel;
		}

		public OnLoadMessage LoadFile { get; private set; }

		public void ShowFutureFeatureForm()
		{
			LoadFile = ShowDialog() == DialogResult.OK ? OnLoadMessage.Load : OnLoadMessage.Cancel;
		}
	}
}
