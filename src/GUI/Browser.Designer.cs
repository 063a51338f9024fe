namespace Ixrorio.GUI
{
    partial class Browser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser WebBrowser;
        private System.Windows.Forms.Panel P_Browser;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Browser));
            this.WebBrowser = new System.Windows.Forms.WebBrowser();
            this.P_Browser = new System.Windows.Forms.Panel();
            this.L_Message = new System.Windows.Forms.Label();
            this.PX_AddressBar = new DevComponents.DotNetBar.PanelEx();
            this.BX_AddressGo = new DevComponents.DotNetBar.ButtonX();
            this.LX_Address = new DevComponents.DotNetBar.LabelX();
            this.TX_Address = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.L_Title = new DevComponents.DotNetBar.LabelX();
            this.P_TitleBar = new DevComponents.DotNetBar.PanelEx();
            this.gifAnimator = new Ixrorio.GUI.GifAnimator();
            this.PX_NavigationBar = new DevComponents.DotNetBar.PanelEx();
            this.BX_OpenLocalFile = new DevComponents.DotNetBar.ButtonX();
            this.BX_Launch = new DevComponents.DotNetBar.ButtonX();
            this.BX_SearchType = new DevComponents.DotNetBar.ButtonX();
            this.BX_Back = new DevComponents.DotNetBar.ButtonX();
            this.BX_More = new DevComponents.DotNetBar.ButtonX();
            this.TX_Search = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.BX_Forward = new DevComponents.DotNetBar.ButtonX();
            this.BX_Home = new DevComponents.DotNetBar.ButtonX();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.P_Controls = new System.Windows.Forms.Panel();
            this.P_Browser.SuspendLayout();
            this.PX_AddressBar.SuspendLayout();
            this.P_TitleBar.SuspendLayout();
            this.PX_NavigationBar.SuspendLayout();
            this.P_Controls.SuspendLayout();
            this.SuspendLayout();
            // 
            // WebBrowser
            // 
            this.WebBrowser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.WebBrowser, "WebBrowser");
            this.WebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser.Name = "WebBrowser";
            this.WebBrowser.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser_Navigated);
            // 
            // P_Browser
            // 
            this.P_Browser.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.P_Browser.Controls.Add(this.WebBrowser);
            this.P_Browser.Controls.Add(this.L_Message);
            resources.ApplyResources(this.P_Browser, "P_Browser");
            this.P_Browser.Name = "P_Browser";
            // 
            // L_Message
            // 
            this.L_Message.BackColor = System.Drawing.Color.Yellow;
            this.L_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.L_Message, "L_Message");
            this.L_Message.ForeColor = System.Drawing.Color.Blue;
            this.L_Message.Name = "L_Message";
            this.toolTip1.SetToolTip(this.L_Message, resources.GetString("L_Message.ToolTip"));
            // 
            // PX_AddressBar
            // 
            this.PX_AddressBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.PX_AddressBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.PX_AddressBar.Controls.Add(this.BX_AddressGo);
            this.PX_AddressBar.Controls.Add(this.LX_Address);
            this.PX_AddressBar.Controls.Add(this.TX_Address);
            resources.ApplyResources(this.PX_AddressBar, "PX_AddressBar");
            this.PX_AddressBar.Name = "PX_AddressBar";
            this.PX_AddressBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PX_AddressBar.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PX_AddressBar.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.PX_AddressBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PX_AddressBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PX_AddressBar.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.PX_AddressBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PX_AddressBar.Style.GradientAngle = 90;
            // 
            // BX_AddressGo
            // 
            this.BX_AddressGo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_AddressGo, "BX_AddressGo");
            this.BX_AddressGo.BackColor = System.Drawing.Color.Transparent;
            this.BX_AddressGo.CustomColorName = "VS2005";
            this.BX_AddressGo.Image = global::Ixrorio.GUI.Properties.Resources.play_green;
            this.BX_AddressGo.Name = "BX_AddressGo";
            this.BX_AddressGo.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BX_AddressGo.Click += new System.EventHandler(this.BX_AddressGo_Click);
            // 
            // LX_Address
            // 
            resources.ApplyResources(this.LX_Address, "LX_Address");
            this.LX_Address.Name = "LX_Address";
            // 
            // TX_Address
            // 
            this.TX_Address.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.TX_Address, "TX_Address");
            this.TX_Address.Name = "TX_Address";
            this.TX_Address.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TX_Address_KeyDown);
            // 
            // L_Title
            // 
            this.L_Title.BackColor = System.Drawing.SystemColors.Control;
            this.L_Title.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            resources.ApplyResources(this.L_Title, "L_Title");
            this.L_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.L_Title.Name = "L_Title";
            this.L_Title.SingleLineColor = System.Drawing.SystemColors.Control;
            this.L_Title.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.L_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // P_TitleBar
            // 
            this.P_TitleBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.P_TitleBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.P_TitleBar.Controls.Add(this.L_Title);
            this.P_TitleBar.Controls.Add(this.gifAnimator);
            resources.ApplyResources(this.P_TitleBar, "P_TitleBar");
            this.P_TitleBar.Name = "P_TitleBar";
            this.P_TitleBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.P_TitleBar.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.P_TitleBar.Style.BackColor2.Color = System.Drawing.SystemColors.Control;
            this.P_TitleBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.P_TitleBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.P_TitleBar.Style.GradientAngle = 90;
            // 
            // gifAnimator
            // 
            this.gifAnimator.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.gifAnimator, "gifAnimator");
            this.gifAnimator.Name = "gifAnimator";
            // 
            // PX_NavigationBar
            // 
            resources.ApplyResources(this.PX_NavigationBar, "PX_NavigationBar");
            this.PX_NavigationBar.CanvasColor = System.Drawing.SystemColors.Control;
            this.PX_NavigationBar.Controls.Add(this.BX_OpenLocalFile);
            this.PX_NavigationBar.Controls.Add(this.BX_Launch);
            this.PX_NavigationBar.Controls.Add(this.BX_SearchType);
            this.PX_NavigationBar.Controls.Add(this.BX_Back);
            this.PX_NavigationBar.Controls.Add(this.BX_More);
            this.PX_NavigationBar.Controls.Add(this.TX_Search);
            this.PX_NavigationBar.Controls.Add(this.BX_Forward);
            this.PX_NavigationBar.Controls.Add(this.BX_Home);
            this.PX_NavigationBar.Name = "PX_NavigationBar";
            this.PX_NavigationBar.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PX_NavigationBar.Style.BackColor1.Color = System.Drawing.Color.White;
            this.PX_NavigationBar.Style.BackColor2.Color = System.Drawing.Color.White;
            this.PX_NavigationBar.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PX_NavigationBar.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PX_NavigationBar.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PX_NavigationBar.Style.GradientAngle = 90;
            // 
            // BX_OpenLocalFile
            // 
            this.BX_OpenLocalFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_OpenLocalFile, "BX_OpenLocalFile");
            this.BX_OpenLocalFile.Image = global::Ixrorio.GUI.Properties.Resources.folder;
            this.BX_OpenLocalFile.Name = "BX_OpenLocalFile";
            this.BX_OpenLocalFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BX_OpenLocalFile.Click += new System.EventHandler(this.BX_OpenLocalFile_Click);
            // 
            // BX_Launch
            // 
            this.BX_Launch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Launch, "BX_Launch");
            this.BX_Launch.Image = global::Ixrorio.GUI.Properties.Resources.ClearEvaluation01;
            this.BX_Launch.Name = "BX_Launch";
            this.BX_Launch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BX_Launch.Click += new System.EventHandler(this.BX_Launch_Click);
            // 
            // BX_SearchType
            // 
            this.BX_SearchType.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.BX_SearchType.AutoExpandOnClick = true;
            this.BX_SearchType.Image = global::Ixrorio.GUI.Properties.Resources.magnifying_glass;
            this.BX_SearchType.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            resources.ApplyResources(this.BX_SearchType, "BX_SearchType");
            this.BX_SearchType.Name = "BX_SearchType";
            this.BX_SearchType.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BX_SearchType.SubItemsExpandWidth = 8;
            this.BX_SearchType.PopupOpen += new System.EventHandler(this.BX_SearchType_PopupOpen);
            // 
            // BX_Back
            // 
            this.BX_Back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Back.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.BX_Back, "BX_Back");
            this.BX_Back.Image = global::Ixrorio.GUI.Properties.Resources.nav_left_green1;
            this.BX_Back.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BX_Back.Name = "BX_Back";
            this.BX_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            // 
            // BX_More
            // 
            this.BX_More.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_More, "BX_More");
            this.BX_More.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(242)))), ((int)(((byte)(232)))));
            this.BX_More.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BX_More.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.BX_More.Name = "BX_More";
            this.BX_More.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            // 
            // TX_Search
            // 
            this.TX_Search.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.TX_Search, "TX_Search");
            this.TX_Search.FocusHighlightColor = System.Drawing.Color.Empty;
            this.TX_Search.Name = "TX_Search";
            this.TX_Search.WatermarkColor = System.Drawing.Color.Gray;
            this.TX_Search.WatermarkFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BX_Forward
            // 
            this.BX_Forward.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Forward.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.BX_Forward, "BX_Forward");
            this.BX_Forward.Image = global::Ixrorio.GUI.Properties.Resources.nav_right_green1;
            this.BX_Forward.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BX_Forward.Name = "BX_Forward";
            this.BX_Forward.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            // 
            // BX_Home
            // 
            this.BX_Home.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Home.BackColor = System.Drawing.Color.Transparent;
            this.BX_Home.Image = global::Ixrorio.GUI.Properties.Resources.folder_home;
            this.BX_Home.ImageFixedSize = new System.Drawing.Size(24, 24);
            resources.ApplyResources(this.BX_Home, "BX_Home");
            this.BX_Home.Name = "BX_Home";
            this.BX_Home.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            this.images.Images.SetKeyName(0, "hourglass");
            this.images.Images.SetKeyName(1, "help");
            this.images.Images.SetKeyName(2, "delete2");
            this.images.Images.SetKeyName(3, "DefaultLinkImage");
            // 
            // P_Controls
            // 
            resources.ApplyResources(this.P_Controls, "P_Controls");
            this.P_Controls.Controls.Add(this.P_TitleBar);
            this.P_Controls.Controls.Add(this.PX_AddressBar);
            this.P_Controls.Controls.Add(this.PX_NavigationBar);
            this.P_Controls.Name = "P_Controls";
            // 
            // Browser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.P_Browser);
            this.Controls.Add(this.P_Controls);
            this.DoubleBuffered = true;
            this.Name = "Browser";
            resources.ApplyResources(this, "$this");
            this.P_Browser.ResumeLayout(false);
            this.PX_AddressBar.ResumeLayout(false);
            this.P_TitleBar.ResumeLayout(false);
            this.PX_NavigationBar.ResumeLayout(false);
            this.P_Controls.ResumeLayout(false);
            this.P_Controls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX BX_Back;
        private DevComponents.DotNetBar.ButtonX BX_More;
        private DevComponents.DotNetBar.Controls.TextBoxX TX_Search;
        private DevComponents.DotNetBar.ButtonX BX_Forward;
        private DevComponents.DotNetBar.ButtonX BX_Home;
        private DevComponents.DotNetBar.PanelEx PX_AddressBar;
        private DevComponents.DotNetBar.LabelX L_Title;
        private DevComponents.DotNetBar.PanelEx P_TitleBar;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label L_Message;
        private System.Windows.Forms.ImageList images;
        private System.Windows.Forms.Panel P_Controls;
        private GifAnimator gifAnimator;
        private DevComponents.DotNetBar.PanelEx PX_NavigationBar;
        private DevComponents.DotNetBar.ButtonX BX_AddressGo;
        private DevComponents.DotNetBar.LabelX LX_Address;
        private DevComponents.DotNetBar.Controls.TextBoxX TX_Address;
        private DevComponents.DotNetBar.ButtonX BX_SearchType;
        private DevComponents.DotNetBar.ButtonX BX_Launch;
        private DevComponents.DotNetBar.ButtonX BX_OpenLocalFile;
    }
}
