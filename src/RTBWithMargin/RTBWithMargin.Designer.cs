using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrorio.Fern;

namespace RTBWithMargin
{
partial class RTBWithMargin
{
	private IContainer components = null;
	private Panel pControl;
	private Panel pLeftMargin;
	private DragDropRichTextBox RTB;
	private Panel pTopMargin;

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
			components.Dispose();
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	private void InitializeComponent()
	{
		this.pControl = new System.Windows.Forms.Panel();
		this.RTB = new Ixrorio.Fern.DragDropRichTextBox();
		this.pTopMargin = new System.Windows.Forms.Panel();
		this.pLeftMargin = new System.Windows.Forms.Panel();
		this.pControl.SuspendLayout();
		this.SuspendLayout();
		// 
		// pControl
		// 
		this.pControl.Controls.Add(this.RTB);
		this.pControl.Controls.Add(this.pTopMargin);
		this.pControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pControl.Location = new System.Drawing.Point(21, 0);
		this.pControl.Name = "pControl";
		this.pControl.Size = new System.Drawing.Size(619, 434);
		this.pControl.TabIndex = 3;
		// 
		// RTB
		// 
		this.RTB.AllowDrop = true;
		this.RTB.BackColor = System.Drawing.Color.White;
		this.RTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.RTB.Dock = System.Windows.Forms.DockStyle.Fill;
		this.RTB.Location = new System.Drawing.Point(0, 15);
		this.RTB.Name = "RTB";
		this.RTB.Size = new System.Drawing.Size(619, 419);
		this.RTB.TabIndex = 0;
		// 
		// pTopMargin
		// 
		this.pTopMargin.BackColor = System.Drawing.Color.White;
		this.pTopMargin.Dock = System.Windows.Forms.DockStyle.Top;
		this.pTopMargin.Location = new System.Drawing.Point(0, 0);
		this.pTopMargin.Name = "pTopMargin";
		this.pTopMargin.Size = new System.Drawing.Size(619, 15);
		this.pTopMargin.TabIndex = 1;
		// 
		// pLeftMargin
		// 
		this.pLeftMargin.BackColor = System.Drawing.Color.White;
		this.pLeftMargin.Dock = System.Windows.Forms.DockStyle.Left;
		this.pLeftMargin.Location = new System.Drawing.Point(0, 0);
		this.pLeftMargin.Name = "pLeftMargin";
		this.pLeftMargin.Size = new System.Drawing.Size(21, 434);
		this.pLeftMargin.TabIndex = 2;
		// 
		// RTBWithMargin
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.pControl);
		this.Controls.Add(this.pLeftMargin);
		this.Name = "RTBWithMargin";
		this.Size = new System.Drawing.Size(640, 434);
		this.pControl.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion
}

}
