#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RTBWithMargin;
using Ixrorio.Fern;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Gui;
using Ixrorio.Views.Text;

#endregion

namespace Ixrorio.GUI.Forms {
    public partial class OutputPanelBase {
        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputPanelBase));
            this.RC_OutputMain = new DevComponents.DotNetBar.RibbonControl();
            this.RP_Explore = new DevComponents.DotNetBar.RibbonPanel();
            this.Browser = new Browser();
            this.RP_Scratchpad = new DevComponents.DotNetBar.RibbonPanel();
            this.P_Scratchpad = new System.Windows.Forms.Panel();
            this.RTB_Scratchpad = new RTBWithMargin.RTBWithMargin();
            this.PX_Scratchpad = new DevComponents.DotNetBar.PanelEx();
            this.BX_Clear = new DevComponents.DotNetBar.ButtonX();
            this.BX_Reset = new DevComponents.DotNetBar.ButtonX();
            this.RP_Outline = new DevComponents.DotNetBar.RibbonPanel();
            this.TextViewControl = new TextViewControl();
            this.RTI_Explore = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_TextOutline = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_Scratchpad = new DevComponents.DotNetBar.RibbonTabItem();
            this.RC_OutputMain.SuspendLayout();
            this.RP_Explore.SuspendLayout();
            this.RP_Scratchpad.SuspendLayout();
            this.P_Scratchpad.SuspendLayout();
            this.PX_Scratchpad.SuspendLayout();
            this.RP_Outline.SuspendLayout();
            this.SuspendLayout();
            // 
            // RC_OutputMain
            // 
            this.RC_OutputMain.Controls.Add(this.RP_Explore);
            this.RC_OutputMain.Controls.Add(this.RP_Scratchpad);
            this.RC_OutputMain.Controls.Add(this.RP_Outline);
            resources.ApplyResources(this.RC_OutputMain, "RC_OutputMain");
            this.RC_OutputMain.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.RTI_Explore,
            this.RTI_TextOutline,
            this.RTI_Scratchpad});
            this.RC_OutputMain.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.RC_OutputMain.Name = "RC_OutputMain";
            this.RC_OutputMain.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.RC_OutputMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RC_OutputMain.TabGroupHeight = 14;
            // 
            // RP_Explore
            // 
            this.RP_Explore.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Explore.Controls.Add(this.Browser);
            resources.ApplyResources(this.RP_Explore, "RP_Explore");
            this.RP_Explore.Name = "RP_Explore";
            // 
            // Browser
            // 
            resources.ApplyResources(this.Browser, "Browser");
            this.Browser.HomePage = null;
            this.Browser.Name = "Browser";
            this.Browser.PageTitle = "Explore - Ixrorio Software";
            this.Browser.ShowAddressBar = false;
            this.Browser.ShowMoreOptions = true;
            this.Browser.ShowNavigationBar = true;
            this.Browser.ShowSearchField = true;
            // 
            // RP_Scratchpad
            // 
            this.RP_Scratchpad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Scratchpad.Controls.Add(this.P_Scratchpad);
            resources.ApplyResources(this.RP_Scratchpad, "RP_Scratchpad");
            this.RP_Scratchpad.Name = "RP_Scratchpad";
            // 
            // P_Scratchpad
            // 
            this.P_Scratchpad.BackColor = System.Drawing.Color.White;
            this.P_Scratchpad.Controls.Add(this.RTB_Scratchpad);
            this.P_Scratchpad.Controls.Add(this.PX_Scratchpad);
            resources.ApplyResources(this.P_Scratchpad, "P_Scratchpad");
            this.P_Scratchpad.Name = "P_Scratchpad";
            // 
            // RTB_Scratchpad
            // 
            resources.ApplyResources(this.RTB_Scratchpad, "RTB_Scratchpad");
            this.RTB_Scratchpad.LeftMargin = 10;
            this.RTB_Scratchpad.Name = "RTB_Scratchpad";
            this.RTB_Scratchpad.RTF = resources.GetString("RTB_Scratchpad.RTF");
            this.RTB_Scratchpad.TopMargin = 15;
            // 
            // PX_Scratchpad
            // 
            this.PX_Scratchpad.CanvasColor = System.Drawing.Color.Transparent;
            this.PX_Scratchpad.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.PX_Scratchpad.Controls.Add(this.BX_Clear);
            this.PX_Scratchpad.Controls.Add(this.BX_Reset);
            resources.ApplyResources(this.PX_Scratchpad, "PX_Scratchpad");
            this.PX_Scratchpad.Name = "PX_Scratchpad";
            this.PX_Scratchpad.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PX_Scratchpad.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.PX_Scratchpad.Style.BackColor2.Color = System.Drawing.Color.Gray;
            this.PX_Scratchpad.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PX_Scratchpad.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.PX_Scratchpad.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.PX_Scratchpad.Style.GradientAngle = 90;
            // 
            // BX_Clear
            // 
            this.BX_Clear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Clear, "BX_Clear");
            this.BX_Clear.Name = "BX_Clear";
            this.BX_Clear.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // BX_Reset
            // 
            this.BX_Reset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Reset, "BX_Reset");
            this.BX_Reset.Name = "BX_Reset";
            this.BX_Reset.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // RP_Outline
            // 
            this.RP_Outline.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Outline.Controls.Add(this.TextViewControl);
            resources.ApplyResources(this.RP_Outline, "RP_Outline");
            this.RP_Outline.Name = "RP_Outline";
            // 
            // TextViewControl
            // 
            resources.ApplyResources(this.TextViewControl, "TextViewControl");
            this.TextViewControl.Name = "TextViewControl";
            this.TextViewControl.View = null;
            // 
            // RTI_Explore
            // 
            this.RTI_Explore.Checked = true;
            this.RTI_Explore.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_Explore.ImagePaddingHorizontal = 8;
            this.RTI_Explore.Name = "RTI_Explore";
            this.RTI_Explore.Panel = this.RP_Explore;
            resources.ApplyResources(this.RTI_Explore, "RTI_Explore");
            // 
            // RTI_TextOutline
            // 
            this.RTI_TextOutline.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_TextOutline.ImagePaddingHorizontal = 8;
            this.RTI_TextOutline.Name = "RTI_TextOutline";
            this.RTI_TextOutline.Panel = this.RP_Outline;
            TabPanel_SuperTooltip.SetSuperTooltip(this.RTI_TextOutline, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("RTI_TextOutline.SuperTooltip"), resources.GetString("RTI_TextOutline.SuperTooltip1"), resources.GetString("RTI_TextOutline.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("RTI_TextOutline.SuperTooltip3"))), ((bool)(resources.GetObject("RTI_TextOutline.SuperTooltip4"))), ((bool)(resources.GetObject("RTI_TextOutline.SuperTooltip5"))), ((System.Drawing.Size)(resources.GetObject("RTI_TextOutline.SuperTooltip6")))));
            resources.ApplyResources(this.RTI_TextOutline, "RTI_TextOutline");
            // 
            // RTI_Scratchpad
            // 
            this.RTI_Scratchpad.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_Scratchpad.ImagePaddingHorizontal = 8;
            this.RTI_Scratchpad.Name = "RTI_Scratchpad";
            this.RTI_Scratchpad.Panel = this.RP_Scratchpad;
            resources.ApplyResources(this.RTI_Scratchpad, "RTI_Scratchpad");
            // 
            // OutputPanelBase
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RC_OutputMain);
            this.Name = "OutputPanelBase";
            this.RC_OutputMain.ResumeLayout(false);
            this.RC_OutputMain.PerformLayout();
            this.RP_Explore.ResumeLayout(false);
            this.RP_Scratchpad.ResumeLayout(false);
            this.P_Scratchpad.ResumeLayout(false);
            this.PX_Scratchpad.ResumeLayout(false);
            this.RP_Outline.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Separator: Private variables

        private IContainer components;

        #endregion

        #region Separator: Protected variables

        ///<summary>
        /// The displayed view of the diagram data, Ribbon control - contains browser and text view
        ///</summary>
        protected RibbonControl RC_OutputMain;

        #region Explore Tab (browser inside ribbon control)

        ///<summary>
        /// Explore Tab, container panel for browser
        ///</summary>
        protected RibbonPanel RP_Explore;

        ///<summary>
        /// The displayed view of the diagram data, Ribbon control - Shown on Browse tab
        ///</summary>
        protected Browser Browser;

        #endregion

        #region Outline Tab (Text Outline inside ribbon control)

        ///<summary>
        /// Tab for outline view - Outline tab panel
        ///</summary>
        protected RibbonPanel RP_Outline;

        ///<summary>
        /// text outline view, control for static web browser control with extra buttons
        ///</summary>
        public Ixrorio.Views.Text.TextViewControl TextViewControl;

        #endregion

        #region Scratchpad Tab (inside ribbon control)

        ///<summary>
        /// Tab for Scratchpad - Scratchpad Tab Panel
        ///</summary>
        protected RibbonPanel RP_Scratchpad;

        ///<summary>
        /// Scratchpad panel, contains an rtf that gets stored in flow model
        ///</summary>
        protected Panel P_Scratchpad;

        ///<summary>
        /// Rich text box with left margin configured for scratchpad
        ///</summary>
        protected RTBWithMargin.RTBWithMargin RTB_Scratchpad;

        ///<summary>
        /// Panel underneath rich text box containing option buttons
        ///</summary>
        protected PanelEx PX_Scratchpad;

        ///<summary>
        /// Button on panel that clears the rich text box
        ///</summary>
        protected ButtonX BX_Clear;

        ///<summary>
        /// Button on panel that resets the rich text box to its default state
        ///</summary>
        protected ButtonX BX_Reset;

        #endregion

        #endregion

        #region Separator: Ribbon tabs

        ///<summary>
        /// RibbonTab to control Browser panel
        ///</summary>
        protected RibbonTabItem RTI_Explore;

        ///<summary>
        /// RibbonTab to control TextView panel
        ///</summary>
        protected RibbonTabItem RTI_TextOutline;

        ///<summary>
        /// RibbonTab to control Scratchpad panel
        ///</summary>
        protected RibbonTabItem RTI_Scratchpad;

        #endregion
    }
}
