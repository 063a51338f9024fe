/*
 * Shows the system print and page setup dialogs modally on a given document; each method returns
 * true only when the user closes its dialog with OK, and disposes the dialog either way.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
	/// <summary>The system's print and page setup dialogs, as the canvas shows them.</summary>
	public class PrintDialogs : IPrintDialogs
	{
		public bool ShowPrintDialog(PrintDocument document)
		{
			using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
				return dialog.ShowDialog() == DialogResult.OK;
		}

		public bool ShowPageSetupDialog(PrintDocument document)
		{
			using (PageSetupDialog dialog = new PageSetupDialog { Document = document })
				return dialog.ShowDialog() == DialogResult.OK;
		}
	}
}
