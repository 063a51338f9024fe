using System.Windows.Forms;

namespace Ixrorio.GUI
{
	///<summary>
	/// A Panel with flicker control
	/// used for minimap as it is constantly redrawn to
	/// indicate the changing area of the diagram. Since this is going
	/// constantly on in the background the flicker due to refreshing
	/// becomes very distracting.
	///</summary>
	internal class PanelNoFlicker : ScrollableControl
	{
		/// <summary>
		/// Constructor, setting flags to control flicker
		/// </summary>
		public PanelNoFlicker()
		{
			
			// Set flicker related properties of control
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			// Together with AllPaintingInWmPaint and UserPaint, painting goes to an off-screen
			// buffer and background erase is skipped, which stops the redraw flicker.
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);
			// The whole control is repainted on every resize, not just the newly exposed area.
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}
	}
}
