/*
 * Base user control for side panels. Init caches the main ribbon form, its app and its action
 * manager, which HidePanel and ProcessKeyDown then use, so Init must run before either. Static
 * helpers give a shared back color and a drag-enter copy cursor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Ixrorio.GUI;
using Ixrorio.Actions;
using Ixrorio.App;

namespace Ixrorio.GUI
{
	public class PanelBase : UserControl
	{
	    protected ActionManager Actions;
		protected MasterApp App;
		protected FormMainRibbon Gui;

		private System.ComponentModel.IContainer components;
		protected DevComponents.DotNetBar.SuperTooltip TabPanel_SuperTooltip;

        public PanelBase()
		{
			InitializeComponent();
		}
		
		public static Color UniversalBackColor {
		  get {
		    return Ixrorio.AppAndViews.EditionManager.IsbCisive ? // KLUDGE
          System.Drawing.Color.FromArgb(220,220,220) : // light grey
          System.Drawing.Color.FromArgb(157,185,235); // cobalt
		  }
		}

		
		protected void  SetBackgroundsToNonTransparent(Control c) 
		{
		  DesignByContract.DBC.Require(c != null);
		
		  // The recursion runs parent before children, so a transparent child copies a color that
		  // is already resolved; a transparent root with no parent stays transparent and fails the
		  // Ensure.
		  if(c.BackColor == Color.Transparent && c.Parent != null)
		    c.BackColor = c.Parent.BackColor;
		
		  foreach(Control c2 in c.Controls)
		    SetBackgroundsToNonTransparent(c2);
		
		  DesignByContract.DBC.Ensure(c.BackColor != Color.Transparent);
		}
		
		public static void  ProperDragDropCursor(Control c)
		{
		  c.AllowDrop = true;
		  // Each call adds another handler; repeated calls give the same Copy effect.
		  c.DragEnter += delegate(System.Object sender, System.Windows.Forms.DragEventArgs e) {
		    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
		  };
		}
		
		public virtual void  Init(FormMainRibbon gui)
		{
		  DesignByContract.DBC.Require(gui != null);
		  Gui = gui;
		  // The `as` cast leaves App null when the form's app is not a MasterApp.
		  this.App = gui.App as MasterApp;
		  this.Actions = gui.ActionManager;
		}
		
		internal void  HidePanel(bool left)
		{
		  if(left)
		    this.Actions.DisplayTemplatePanelToggle.Execute();
		  else
		    this.Actions.DisplayPanelRightToggle.Execute();
		  Gui.GiveFocus();
		}
		
		protected void  ProcessKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		  // Only file, zoom or help shortcuts are forwarded; other keys are ignored.
		  if(Actions.IsFileActionKey(e) || Actions.IsZoomOrHelpActionKey(e))
		    Actions.ProcessShortCutKey(e);
		}

	    protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.TabPanel_SuperTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.SuspendLayout();
            // 
            // TabPanel_SuperTooltip
            // 
            this.TabPanel_SuperTooltip.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.TabPanel_SuperTooltip.IgnoreFormActiveState = true;
            this.TabPanel_SuperTooltip.ShowTooltipImmediately = true;
            // 
            // PanelBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PanelBase";
            this.Size = new System.Drawing.Size(617, 608);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
