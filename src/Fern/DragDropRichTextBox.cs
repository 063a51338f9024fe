using System.Windows.Forms;

namespace Ixrorio.Fern
{
	/// <summary>A rich text box that takes text dropped onto it at the drop point.</summary>
	public class DragDropRichTextBox : RichTextBox
	{
		protected override void OnDragEnter(DragEventArgs e)
		{
			e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
			base.OnDragEnter(e);
		}

		protected override void OnDragDrop(DragEventArgs e)
		{
			string text = e.Data.GetData(DataFormats.Text) as string;
			if (text != null)
			{
				SelectionStart = GetCharIndexFromPosition(PointToClient(new System.Drawing.Point(e.X, e.Y)));
				SelectionLength = 0;
				SelectedText = text;
			}
			base.OnDragDrop(e);
		}
	}
}
