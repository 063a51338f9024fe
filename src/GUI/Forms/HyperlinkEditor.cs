/*
 * A dialog that edits the hyperlink on the application's current abstraction. The view constructor
 * reads that abstraction's URL, description and open-externally flag into the controls. OK writes
 * them back through App.SetHyperlink, Remove writes an empty URL and description, and Cancel only
 * closes. Browse fills the link box from a file picker. The button handlers rely on the view
 * constructor, since only it sets _view and _controllerNode.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DesignByContract;
using Ixrorio.Views.Fern;
using Ixrorio.AppAndViews;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.GUI.Properties;

namespace Ixrorio.GUI.Forms
{
	public class HyperlinkEditor : Office2007Form
	{
    /// <summary>
    /// Found once at construction, so OK and Remove write to this node's abstraction even if the
    /// current abstraction changes while the dialog is open.
    /// </summary>
    private ControllerNode _controllerNode;
    private FernView _view;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RadioButton RB_External;
		private System.Windows.Forms.RadioButton RB_Internal;
    private PanelEx panelEx1;
    private LabelX labelX1;
		private DevComponents.DotNetBar.Controls.TextBoxX TX_Description;
		private DevComponents.DotNetBar.Controls.TextBoxX TX_Link;
		private DevComponents.DotNetBar.ButtonX BX_Cancel;
		private DevComponents.DotNetBar.ButtonX BX_Remove;
		private DevComponents.DotNetBar.ButtonX BX_Ok;
    private DevComponents.DotNetBar.LabelX labelX2;
    private DevComponents.DotNetBar.LabelX labelX4;
    private DevComponents.DotNetBar.LabelX labelX3;
    private DevComponents.DotNetBar.ButtonX BX_Browse;

    #region Constructors

    public HyperlinkEditor()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

    public HyperlinkEditor(FernView view) : this()
		{
      DBC.Require(view != null);
			_view = view;
    	_controllerNode = view.GetControllerNode(_view.App.CurrentAbstraction);
			IHyperlink hyperlink = _controllerNode.Abstraction.Hyperlink;
			TX_Link.Text = hyperlink.Url;
			TX_Description.Text= hyperlink.Description;
			// RB_Internal starts checked from the designer, and the two radio buttons share a
			// panel. Setting RB_External to true unchecks RB_Internal; setting it to false leaves
			// RB_Internal checked.
			RB_External.Checked = hyperlink.OpenExternally;
		}

    #endregion

		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			// Runs on every activation, so focus returns to the link box, for example after the
			// browse dialog closes.
			TX_Link.Focus();
		}

    #region Button Handlers

    private void BX_Ok_Click(object sender, EventArgs e)
		{
      // The URL and description are stored exactly as typed, with no check on the URL.
      _view.App.SetHyperlink(_controllerNode.Abstraction, "", TX_Link.Text, TX_Description.Text, RB_External.Checked);
      Close();
		}

		private void BX_Cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BX_Remove_Click(object sender, EventArgs e)
		{
      // The link and description are cleared, but the current internal or external choice is still
      // passed through.
      _view.App.SetHyperlink(_controllerNode.Abstraction, "", "", "", RB_External.Checked);
      Close();
		}
    private void BX_Browse_Click(object sender, EventArgs e)
    {
      using (FileDialog fd = new OpenFileDialog())
      {
        fd.Filter = "All Files (*.*)|*.*";
        if (fd.ShowDialog() == DialogResult.OK)
        {
          // The chosen file name goes through a URI and back to its LocalPath, so the link box
          // holds a local file path rather than a URI string.
          TX_Link.Text = Services.GetUriFromPath(fd.FileName).LocalPath;
        }
      }
    }

    #endregion


    #region Designer Code
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HyperlinkEditor));
			this.RB_Internal = new System.Windows.Forms.RadioButton();
			this.RB_External = new System.Windows.Forms.RadioButton();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.BX_Browse = new DevComponents.DotNetBar.ButtonX();
			this.BX_Cancel = new DevComponents.DotNetBar.ButtonX();
			this.BX_Remove = new DevComponents.DotNetBar.ButtonX();
			this.BX_Ok = new DevComponents.DotNetBar.ButtonX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.TX_Description = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.TX_Link = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// RB_Internal
			// 
			resources.ApplyResources(this.RB_Internal, "RB_Internal");
			this.RB_Internal.Checked = true;
			this.RB_Internal.Name = "RB_Internal";
			this.RB_Internal.TabStop = true;
			this.RB_Internal.UseVisualStyleBackColor = true;
			// 
			// RB_External
			// 
			resources.ApplyResources(this.RB_External, "RB_External");
			this.RB_External.Name = "RB_External";
			this.RB_External.UseVisualStyleBackColor = true;
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelEx1.Controls.Add(this.BX_Browse);
			this.panelEx1.Controls.Add(this.BX_Cancel);
			this.panelEx1.Controls.Add(this.BX_Remove);
			this.panelEx1.Controls.Add(this.BX_Ok);
			this.panelEx1.Controls.Add(this.labelX4);
			this.panelEx1.Controls.Add(this.labelX3);
			this.panelEx1.Controls.Add(this.RB_Internal);
			this.panelEx1.Controls.Add(this.labelX2);
			this.panelEx1.Controls.Add(this.RB_External);
			this.panelEx1.Controls.Add(this.labelX1);
			this.panelEx1.Controls.Add(this.TX_Description);
			this.panelEx1.Controls.Add(this.TX_Link);
			resources.ApplyResources(this.panelEx1, "panelEx1");
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			// 
			// BX_Browse
			// 
			this.BX_Browse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BX_Browse, "BX_Browse");
			this.BX_Browse.Name = "BX_Browse";
			this.BX_Browse.Click += new System.EventHandler(this.BX_Browse_Click);
			// 
			// BX_Cancel
			// 
			this.BX_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BX_Cancel, "BX_Cancel");
			this.BX_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BX_Cancel.Name = "BX_Cancel";
			this.BX_Cancel.Click += new System.EventHandler(this.BX_Cancel_Click);
			// 
			// BX_Remove
			// 
			this.BX_Remove.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BX_Remove, "BX_Remove");
			this.BX_Remove.Name = "BX_Remove";
			this.BX_Remove.Click += new System.EventHandler(this.BX_Remove_Click);
			// 
			// BX_Ok
			// 
			this.BX_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			resources.ApplyResources(this.BX_Ok, "BX_Ok");
			this.BX_Ok.Name = "BX_Ok";
			this.BX_Ok.Click += new System.EventHandler(this.BX_Ok_Click);
			// 
			// labelX4
			// 
			resources.ApplyResources(this.labelX4, "labelX4");
			this.labelX4.Name = "labelX4";
			// 
			// labelX3
			// 
			resources.ApplyResources(this.labelX3, "labelX3");
			this.labelX3.Name = "labelX3";
			// 
			// labelX2
			// 
			resources.ApplyResources(this.labelX2, "labelX2");
			this.labelX2.Name = "labelX2";
			// 
			// labelX1
			// 
			resources.ApplyResources(this.labelX1, "labelX1");
			this.labelX1.Name = "labelX1";
			// 
			// TX_Description
			// 
			resources.ApplyResources(this.TX_Description, "TX_Description");
			this.TX_Description.Border.Class = "TextBoxBorder";
			this.TX_Description.Name = "TX_Description";
			// 
			// TX_Link
			// 
			resources.ApplyResources(this.TX_Link, "TX_Link");
			this.TX_Link.Border.Class = "TextBoxBorder";
			this.TX_Link.Name = "TX_Link";
			// 
			// HyperlinkEditor
			// 
			this.AcceptButton = this.BX_Ok;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BX_Cancel;
			this.Controls.Add(this.panelEx1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HyperlinkEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

    #endregion
  }
}
