using System.Drawing;
using System.Windows.Forms;
using DesignByContract;
using Ixrorio.AppAndViews;
using Ixrorio.Licensing;

namespace Ixrorio.GUI.Forms
{
	/// <summary>Shown at start during the trial: the days left, Activate and Continue.</summary>
	public class FormStartUpTrial : Form
	{
		public FormStartUpTrial(IxrorioLicenseManager manager, int daysRemaining)
		{
			DBC.Require(manager != null);
			Messages messages = manager.Messages;
			Button activate = AddMessageAndButtons(this, string.Format(messages.TrialDaysLeft, daysRemaining), messages.ActivateButton, messages.ContinueButton);
			activate.Click += delegate
			{
				if (manager.Activate())
					Close();
			};
		}

		/// <summary>Lays out a fixed dialog: the message above, the buttons at the bottom right; the last button closes it. Returns the first button.</summary>
		internal static Button AddMessageAndButtons(Form form, string message, params string[] buttons)
		{
			form.Text = Constants.TITLE_LONG;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MaximizeBox = false;
			form.MinimizeBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ClientSize = new Size(380, 150);
			Label label = new Label();
			label.Text = message;
			label.SetBounds(12, 12, 356, 90);
			form.Controls.Add(label);
			Button button = null;
			for (int i = 0; i < buttons.Length; i++)
			{
				button = new Button();
				button.Text = buttons[i];
				button.SetBounds(380 - (buttons.Length - i) * 98, 112, 86, 26);
				form.Controls.Add(button);
			}
			button.DialogResult = DialogResult.OK;
			form.AcceptButton = form.CancelButton = button;
			return (Button)form.Controls[1];
		}
	}
}
