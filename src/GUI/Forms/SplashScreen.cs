using System.Drawing;
using System.Windows.Forms;
using Ixrorio.AppAndViews;

namespace Ixrorio.GUI.Forms
{
	/// <summary>The window shown while the program starts; the main window's Load closes it.</summary>
	public static class SplashScreen
	{
		static Form _form;

		public static void ShowForm()
		{
			_form = new Form();
			_form.FormBorderStyle = FormBorderStyle.None;
			_form.StartPosition = FormStartPosition.CenterScreen;
			_form.ShowInTaskbar = false;
			_form.BackColor = Color.White;
			_form.Size = new Size(360, 160);
			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Font = new Font(FontFamily.GenericSansSerif, 14f);
			label.Text = Constants.TITLE_LONG + "\n" + Constants.ProductVersion;
			_form.Controls.Add(label);
			_form.Show();
			Application.DoEvents(); // paints it now: no message loop runs before the main window closes it
		}

		public static void CloseForm()
		{
			if (_form != null)
			{
				_form.Close();
				_form = null;
			}
		}
	}
}
