using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace RTBWithMargin
{

public partial class RTBWithMargin : UserControl
{
	public RTBWithMargin()
	{
		InitializeComponent();
		RTB.EnabledChanged += RTB_EnabledChanged;
	}
	
	private void RTB_EnabledChanged(object sender, EventArgs e)
	{
		// Margins follow the editor background so they look like part of the text area.
		if (RTB.Enabled)
			pTopMargin.BackColor = pLeftMargin.BackColor = Color.White;
		else
			pTopMargin.BackColor = pLeftMargin.BackColor = SystemColors.Control;
	}

	#region Public properties

	/// <summary>
	/// Reads and writes the editor's plain Text, not its Rtf markup.
	/// </summary>
	[Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
	public string RTF
	{
		get { return RTB.Text; }
		set { RTB.Text = value; }
	}
	
	[EditorBrowsable(EditorBrowsableState.Always)]
	public int LeftMargin
	{
		get { return pLeftMargin.Width; }
		set
		{
			pLeftMargin.Width = value;
			//since the leftmargin panel now covers the rtb, we have to do
			//this to bring the rtb back in front.
			RTB.BringToFront();
		}
	}
	
	/// <summary>
	/// pTopMargin is docked inside pControl, so it spans only the width right of the left margin.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Always)]
	public int TopMargin
	{
		get { return pTopMargin.Height; }
		set
		{
			pTopMargin.Height = value;
			//since the topmargin panel now covers the rtb, we have to do
			//this to bring the rtb back in front.
			RTB.BringToFront();
		}
	}

	/// <summary>
	/// Provides access to the underlying RichTextBox control, which handles
	/// most of the functionality.
	/// </summary>
	public Ixrorio.Fern.DragDropRichTextBox Control
	{
		get { return RTB; }
	}
	#endregion Public properties

}

}
