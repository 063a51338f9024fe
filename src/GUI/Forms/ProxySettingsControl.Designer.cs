using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrorio.AppAndViews;

namespace Ixrorio.GUI.Forms
{
	partial class ProxySettingsControl
	{
        private IContainer components;
        private GroupBox GB_ProxyAuthentication;
        private MaskedTextBox TB_ProxyPassword;
        private RadioButton RB_ProxyAuthRequired;
        private RadioButton RB_ProxyAuthNone;
        private Label L_ProxyPassword;
        private Label L_ProxyUsername;
        private GroupBox GB_ProxyAddress;
        private RadioButton RB_ProxySettingsNone;
        private TextBox TB_ProxyPort;
        private TextBox TB_ProxyUrl;
        private Label L_ProxyPort;
        private Label L_ProxyUrl;
        private RadioButton RB_ProxySettingsManual;
        private RadioButton RB_ProxySettingsAuto;
        public TextBox TB_ProxyUsername;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        	if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProxySettingsControl));
            this.GB_ProxyAuthentication = new System.Windows.Forms.GroupBox();
            this.TB_ProxyPassword = new System.Windows.Forms.MaskedTextBox();
            this.TB_ProxyUsername = new System.Windows.Forms.TextBox();
            this.RB_ProxyAuthRequired = new System.Windows.Forms.RadioButton();
            this.RB_ProxyAuthNone = new System.Windows.Forms.RadioButton();
            this.L_ProxyPassword = new System.Windows.Forms.Label();
            this.L_ProxyUsername = new System.Windows.Forms.Label();
            this.GB_ProxyAddress = new System.Windows.Forms.GroupBox();
            this.RB_ProxySettingsNone = new System.Windows.Forms.RadioButton();
            this.TB_ProxyPort = new System.Windows.Forms.TextBox();
            this.TB_ProxyUrl = new System.Windows.Forms.TextBox();
            this.L_ProxyPort = new System.Windows.Forms.Label();
            this.L_ProxyUrl = new System.Windows.Forms.Label();
            this.RB_ProxySettingsManual = new System.Windows.Forms.RadioButton();
            this.RB_ProxySettingsAuto = new System.Windows.Forms.RadioButton();
            this.GB_ProxyAuthentication.SuspendLayout();
            this.GB_ProxyAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_ProxyAuthentication
            // 
            resources.ApplyResources(this.GB_ProxyAuthentication, "GB_ProxyAuthentication");
            this.GB_ProxyAuthentication.Controls.Add(this.TB_ProxyPassword);
            this.GB_ProxyAuthentication.Controls.Add(this.TB_ProxyUsername);
            this.GB_ProxyAuthentication.Controls.Add(this.RB_ProxyAuthRequired);
            this.GB_ProxyAuthentication.Controls.Add(this.RB_ProxyAuthNone);
            this.GB_ProxyAuthentication.Controls.Add(this.L_ProxyPassword);
            this.GB_ProxyAuthentication.Controls.Add(this.L_ProxyUsername);
            this.GB_ProxyAuthentication.Name = "GB_ProxyAuthentication";
            this.GB_ProxyAuthentication.TabStop = false;
            // 
            // TB_ProxyPassword
            // 
            resources.ApplyResources(this.TB_ProxyPassword, "TB_ProxyPassword");
            this.TB_ProxyPassword.Name = "TB_ProxyPassword";
            this.TB_ProxyPassword.PasswordChar = '*';
            this.TB_ProxyPassword.TextChanged += new System.EventHandler(this.TB_ProxyPassword_TextChanged);
            // 
            // TB_ProxyUsername
            // 
            resources.ApplyResources(this.TB_ProxyUsername, "TB_ProxyUsername");
            this.TB_ProxyUsername.Name = "TB_ProxyUsername";
            this.TB_ProxyUsername.TextChanged += new System.EventHandler(this.TB_ProxyUsername_TextChanged);
            // 
            // RB_ProxyAuthRequired
            // 
            resources.ApplyResources(this.RB_ProxyAuthRequired, "RB_ProxyAuthRequired");
            this.RB_ProxyAuthRequired.Name = "RB_ProxyAuthRequired";
            this.RB_ProxyAuthRequired.UseVisualStyleBackColor = true;
            this.RB_ProxyAuthRequired.CheckedChanged += new System.EventHandler(this.RB_ProxyAuthRequired_CheckedChanged);
            // 
            // RB_ProxyAuthNone
            // 
            resources.ApplyResources(this.RB_ProxyAuthNone, "RB_ProxyAuthNone");
            this.RB_ProxyAuthNone.Checked = true;
            this.RB_ProxyAuthNone.Name = "RB_ProxyAuthNone";
            this.RB_ProxyAuthNone.TabStop = true;
            this.RB_ProxyAuthNone.UseVisualStyleBackColor = true;
            // 
            // L_ProxyPassword
            // 
            resources.ApplyResources(this.L_ProxyPassword, "L_ProxyPassword");
            this.L_ProxyPassword.Name = "L_ProxyPassword";
            // 
            // L_ProxyUsername
            // 
            resources.ApplyResources(this.L_ProxyUsername, "L_ProxyUsername");
            this.L_ProxyUsername.Name = "L_ProxyUsername";
            // 
            // GB_ProxyAddress
            // 
            resources.ApplyResources(this.GB_ProxyAddress, "GB_ProxyAddress");
            this.GB_ProxyAddress.Controls.Add(this.RB_ProxySettingsNone);
            this.GB_ProxyAddress.Controls.Add(this.TB_ProxyPort);
            this.GB_ProxyAddress.Controls.Add(this.TB_ProxyUrl);
            this.GB_ProxyAddress.Controls.Add(this.L_ProxyPort);
            this.GB_ProxyAddress.Controls.Add(this.L_ProxyUrl);
            this.GB_ProxyAddress.Controls.Add(this.RB_ProxySettingsManual);
            this.GB_ProxyAddress.Controls.Add(this.RB_ProxySettingsAuto);
            this.GB_ProxyAddress.Name = "GB_ProxyAddress";
            this.GB_ProxyAddress.TabStop = false;
            // 
            // RB_ProxySettingsNone
            // 
            resources.ApplyResources(this.RB_ProxySettingsNone, "RB_ProxySettingsNone");
            this.RB_ProxySettingsNone.Name = "RB_ProxySettingsNone";
            this.RB_ProxySettingsNone.UseVisualStyleBackColor = true;
            this.RB_ProxySettingsNone.CheckedChanged += new System.EventHandler(this.RB_ProxySettingsNone_CheckedChanged);
            // 
            // TB_ProxyPort
            // 
            resources.ApplyResources(this.TB_ProxyPort, "TB_ProxyPort");
            this.TB_ProxyPort.Name = "TB_ProxyPort";
            this.TB_ProxyPort.TextChanged += new System.EventHandler(this.TB_ProxyPort_TextChanged);
            // 
            // TB_ProxyUrl
            // 
            resources.ApplyResources(this.TB_ProxyUrl, "TB_ProxyUrl");
            this.TB_ProxyUrl.Name = "TB_ProxyUrl";
            this.TB_ProxyUrl.TextChanged += new System.EventHandler(this.TB_ProxyUrl_TextChanged);
            // 
            // L_ProxyPort
            // 
            resources.ApplyResources(this.L_ProxyPort, "L_ProxyPort");
            this.L_ProxyPort.Name = "L_ProxyPort";
            // 
            // L_ProxyUrl
            // 
            resources.ApplyResources(this.L_ProxyUrl, "L_ProxyUrl");
            this.L_ProxyUrl.Name = "L_ProxyUrl";
            // 
            // RB_ProxySettingsManual
            // 
            resources.ApplyResources(this.RB_ProxySettingsManual, "RB_ProxySettingsManual");
            this.RB_ProxySettingsManual.Name = "RB_ProxySettingsManual";
            this.RB_ProxySettingsManual.UseVisualStyleBackColor = true;
            this.RB_ProxySettingsManual.CheckedChanged += new System.EventHandler(this.RB_ProxySettingsManual_CheckedChanged);
            // 
            // RB_ProxySettingsAuto
            // 
            resources.ApplyResources(this.RB_ProxySettingsAuto, "RB_ProxySettingsAuto");
            this.RB_ProxySettingsAuto.Checked = true;
            this.RB_ProxySettingsAuto.Name = "RB_ProxySettingsAuto";
            this.RB_ProxySettingsAuto.TabStop = true;
            this.RB_ProxySettingsAuto.UseVisualStyleBackColor = true;
            this.RB_ProxySettingsAuto.CheckedChanged += new System.EventHandler(this.RB_ProxySettingsAuto_CheckedChanged);
            // 
            // ProxySettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GB_ProxyAuthentication);
            this.Controls.Add(this.GB_ProxyAddress);
            this.Name = "ProxySettingsControl";
            this.GB_ProxyAuthentication.ResumeLayout(false);
            this.GB_ProxyAuthentication.PerformLayout();
            this.GB_ProxyAddress.ResumeLayout(false);
            this.GB_ProxyAddress.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
