/*
 * A borderless, topmost popup takes a link in a text box and hands it to a Browser. Go and the
 * Enter key navigate to it, Launch opens it in an external window, and Browse asks the browser to
 * open a local file. Each of these actions then closes the popup, except Browse when OpenLocalFile
 * returns false. The constructor that takes a browser stores it and refills the search combo with
 * the browser's SearchEngines keys, which GetSearchKey later reads back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixrorio.GUI.Forms
{
	/// <summary>
	/// Popup for opening a link or local file in the browser.
	/// </summary>
	public class FormExploreMore : System.Windows.Forms.Form
	{
		public FormExploreMore()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Close, Go, Launch and the Enter key are wired here; Browse is wired inside
			// InitializeComponent instead.
			BX_Close.Click += new EventHandler(BX_Close_Click);
			BX_Go.Click += new EventHandler(BX_Go_Click);
			BX_Launch.Click += new EventHandler(BX_Launch_Click);
			TX_Link.KeyDown += new KeyEventHandler(TX_Link_KeyDown);
		}
		// Construct the form, passing it the browser
		internal FormExploreMore
			(
			Browser browser
			) : this()
		{
			// The handlers dereference _browser, so a null browser is rejected at construction.
			DesignByContract.DBC.Require(browser != null);
			_browser = browser;
            // Clearing drops the designer's combo items, so only search-engine keys remain;
            // SearchEngines must hold at least one key, since index 0 on an empty list throws.
            cb_SearchOptions.Items.Clear();
            foreach(string key in _browser.SearchEngines.Keys)
            {
                cb_SearchOptions.Items.Add(key);
            }
            cb_SearchOptions.SelectedIndex = 0; 
		}
        
		void TX_Link_KeyDown(object sender, KeyEventArgs e)
		{
			// Only Return acts; other keys pass through to the text box unchanged.
			if(e.KeyCode == Keys.Return)
			{
				_browser.NavigateTo(TX_Link.Text);
				Close();
			}
		}
		void BX_Launch_Click(object sender, EventArgs e)
		{
			_browser.LaunchInExternalWindow(TX_Link.Text);
			Close();
		}
		void BX_Go_Click(object sender, EventArgs e)
		{
			_browser.NavigateTo(TX_Link.Text);
			Close();
		}
		void BX_Close_Click(object sender, EventArgs e)
		{
			Close();
		}
		void BX_Browse_Click(object sender, EventArgs e)
		{
			// The popup stays open when OpenLocalFile returns false, leaving the other actions
			// available.
			if(_browser.OpenLocalFile())
			{
				Close();
			}
		}
		
		// Set the link text.
		internal void SetUrl
			(
			string urlString
			)
		{
			TX_Link.Text = urlString;
		}
        internal string GetSearchKey()
        {
            // Items hold the key strings added in the constructor, so ToString yields the selected
            // key itself.
            return cb_SearchOptions.SelectedItem.ToString();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExploreMore));
            this.BX_Browse = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.BX_Go = new DevComponents.DotNetBar.ButtonX();
            this.BX_Launch = new DevComponents.DotNetBar.ButtonX();
            this.cb_SearchOptions = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.TX_Link = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.BX_Close = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BX_Browse
            // 
            this.BX_Browse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Browse.Image = global::Ixrorio.GUI.Properties.Resources.folder2;
            resources.ApplyResources(this.BX_Browse, "BX_Browse");
            this.BX_Browse.Name = "BX_Browse";
            this.BX_Browse.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.BX_Browse.Click += new System.EventHandler(this.BX_Browse_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(245, 244, 235);
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.BX_Go);
            this.panelEx1.Controls.Add(this.BX_Launch);
            this.panelEx1.Controls.Add(this.cb_SearchOptions);
            this.panelEx1.Controls.Add(this.BX_Browse);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.TX_Link);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(245, 244, 235);
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(245, 244, 235);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            // 
            // BX_Go
            // 
            this.BX_Go.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Go, "BX_Go");
            this.BX_Go.Name = "BX_Go";
            this.BX_Go.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // BX_Launch
            // 
            this.BX_Launch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Launch, "BX_Launch");
            this.BX_Launch.Name = "BX_Launch";
            this.BX_Launch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // cb_SearchOptions
            // 
            this.cb_SearchOptions.DisplayMember = "Text";
            this.cb_SearchOptions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_SearchOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_SearchOptions.FormattingEnabled = true;
            this.cb_SearchOptions.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem4,
            this.comboItem2});
            resources.ApplyResources(this.cb_SearchOptions, "cb_SearchOptions");
            this.cb_SearchOptions.Name = "cb_SearchOptions";
            this.cb_SearchOptions.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // comboItem1
            // 
            resources.ApplyResources(this.comboItem1, "comboItem1");
            // 
            // comboItem4
            // 
            resources.ApplyResources(this.comboItem4, "comboItem4");
            // 
            // comboItem2
            // 
            resources.ApplyResources(this.comboItem2, "comboItem2");
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.FromArgb(245, 244, 235);
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(245, 244, 235);
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(245, 244, 235);
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // TX_Link
            // 
            resources.ApplyResources(this.TX_Link, "TX_Link");
            // 
            // 
            // 
            this.TX_Link.Border.Class = "TextBoxBorder";
            this.TX_Link.Name = "TX_Link";
            // 
            // comboItem3
            // 
            resources.ApplyResources(this.comboItem3, "comboItem3");
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.FromArgb(153, 153, 126);
            this.labelX4.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // BX_Close
            // 
            this.BX_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_Close, "BX_Close");
            this.BX_Close.Name = "BX_Close";
            this.BX_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx2.Controls.Add(this.BX_Close);
            this.panelEx2.Controls.Add(this.labelX4);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(153, 153, 153);
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            // 
            // FormExploreMore
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExploreMore";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Set only by the browser-taking constructor; every handler except BX_Close_Click
		/// dereferences it.
		/// </summary>
		private Browser _browser;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX BX_Browse;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX BX_Go;
        private DevComponents.DotNetBar.ButtonX BX_Launch;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_SearchOptions;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX TX_Link;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.ButtonX BX_Close;
        private DevComponents.DotNetBar.PanelEx panelEx2;
	}
}
