using System.Windows.Forms;

namespace Ixrorio.GUI
{
	/// <summary>The window of the template editor; a main form that has one returns it from its TemplateEditorForm.</summary>
	public class TemplateEditorForm : Form
	{
	}
}
