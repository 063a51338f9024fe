using System.Windows.Forms;

namespace Ixrorio.Fern.CanvasControl
{
	/// <summary>Gives the canvas the right-click menu for empty canvas or for a box.</summary>
	public delegate ContextMenuStrip GetContextMenuHandler(ContextMenuType type);
}
