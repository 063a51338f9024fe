using System.Windows.Forms;
using DevComponents.DotNetBar;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
	/// <summary>An entry of the open windows menu: clicking it brings that document's window to the front.</summary>
	public class InstanceSelectorButtonItem : ButtonItem
	{
		public InstanceSelectorButtonItem(string title, IInstance instance)
		{
			Text = title;
			Click += delegate
			{
				Form form = instance.Gui as Form;
				if (form == null)
					return;
				if (form.WindowState == FormWindowState.Minimized)
					form.WindowState = FormWindowState.Normal;
				form.Activate();
				form.BringToFront();
			};
		}
	}
}
