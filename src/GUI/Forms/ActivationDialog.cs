/*
 * Collects a user name and serial number and passes them, along with a proxy from the embedded
 * proxy settings control, to an activation handler supplied through the ILicenseDialogs interface.
 * Activate stores that handler and then either shows the form modally or first tries a silent
 * activation, falling back to the form if the silent attempt fails. The OK button trims and
 * validates both fields, then runs the handler while the buttons are disabled. Closing is
 * cancelled while the proxy settings report an error, and the settings are saved once the form has
 * closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.Dialogs;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Licensing;
using Ixrorio.App;
using DesignByContract;

namespace Ixrorio.GUI.Forms
{
	public class ActivationDialog : Form, ILicenseDialogs
	{
		const int SPACING = 20;
		/// <summary>
		/// Subtracted in both height calculations so the collapsed and expanded layouts keep the
		/// same bottom margin.
		/// </summary>
		const int TITLE_BAR_HEIGHT = 30;
		/// <summary>
		/// Passed by SilentActivate so that ActivateLicense skips the proxy check.
		/// </summary>
		const bool SILENT_MODE = true;
		

		private Ixrorio.Licensing.IxrorioLicenseManager _manager;
		private IFileDialogMgmt _dialogs;
		private string _linkText;
		private string _linkAddress;
		/// <summary>
		/// True while the proxy panel is shown; only HideAdvanced and ShowAdvanced change it.
		/// </summary>
		private bool _advancedShown;
		/// <summary>
		/// Set by Activate; B_Ok_Click requires it, so OK only works after Activate has been
		/// called.
		/// </summary>
		Ixrorio.Licensing.LicenseDialogActivateHandler _activateHandler;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GB_OnlineActivation;
        private System.Windows.Forms.TextBox TB_UserName;
        private System.Windows.Forms.Label L_SerialNumber;
        private System.Windows.Forms.Label L_UserName;
        private System.Windows.Forms.Button B_Ok;
        private System.Windows.Forms.Button B_Cancel;
        private System.Windows.Forms.GroupBox GB_Message;
        private System.Windows.Forms.Label L_Message;
        private System.Windows.Forms.TextBox TB_SerialNumber;
        private System.Windows.Forms.Button B_ShowAdvanced;
        private Ixrorio.GUI.Forms.ProxySettingsControl C_ProxySettings;
        private System.Windows.Forms.LinkLabel LL_Footer;
        private Dialogs.DialogList dialogList;
        private Dialogs.Dialog InvalidNameDialog;
        private Dialogs.Dialog InvalidSerialNumberDialog;
        

        /// <summary>
        /// Construct an activation dialog
        /// </summary>
        /// <param name="manager">The license manager supplying the dialog messages</param>
        /// <param name="linkText">The text to use for the link</param>
        /// <param name="linkAddress">The web address for the dialog</param>
        /// <param name="dialogs">The dialogs used to report errors</param>
		public ActivationDialog
			(
				IxrorioLicenseManager manager, 
				string linkText, 
				string linkAddress, 
				IFileDialogMgmt dialogs
			)
		{
 			DBC.Require(manager != null);
 			DBC.RequireNonEmpty(linkText);
 			DBC.RequireNonEmpty(linkAddress);
 			DBC.Require(dialogs != null);

			// Must run before Text is formatted, because the format string for the title comes
			// from the resources applied here.
			InitializeComponent();
			
			// Set the title of this form containing the product name
			Text = String.Format(Text, Constants.PRODUCT_NAME);

			_manager = manager;
			_dialogs = dialogs;
			_linkText = linkText;
			_linkAddress = linkAddress;

			// Proxy settings are applied at construction, before any activation attempt reads them
			// through GetProxy.
			C_ProxySettings.ApplyProxySettings();
		}
		
		private void ActivationDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close, including the Cancel button, is blocked while the proxy settings produce
			// a non-empty message.
			e.Cancel = CheckProxyError();
		}
		
        /// <summary>
        /// Returns true when the proxy control reports a message, after showing that message in the
        /// shared error dialog.
        /// </summary>
        private bool CheckProxyError()
        {
            bool problem;
            string msg = C_ProxySettings.CheckProxySettingsOk();
            problem = msg != "";
            if (problem)
            {
				// The shared dialog is re-owned by this form only while it is shown, then its
				// previous owner is restored.
				IWin32Window savedOwner = _dialogs.GetErrorDialog("ProxySettingsError").Owner;
				_dialogs.GetErrorDialog("ProxySettingsError").Owner = this;
                _dialogs.ShowInformation("ProxySettingsError", msg);
				_dialogs.GetErrorDialog("ProxySettingsError").Owner  = savedOwner;
            }
            return problem;
        }

        private void SetLinkLabelAndTitle( string instructions )
        {
			Messages m = _manager.Messages; 
			
			L_Message.Text = instructions;
			
			// The link range is located by searching for _linkText. For example, "Pay at Store"
			// with _linkText "Store" gives a link that starts at index 7 and is 5 characters long.
			string linkText = string.Format( m.PaymentInstructions, _linkText );
            LL_Footer.Text = linkText;
			
			LL_Footer.Links.Clear();
			LL_Footer.Links.Add( linkText.IndexOf( _linkText ), _linkText.Length, _linkAddress );

			// This replaces the product-name title set in the constructor.
			this.Text = m.ActivationDialogTitle;
			GB_OnlineActivation.Text = m.ActivationDialogInputTitle;
			B_Ok.Text = m.ActivateButton;
        }

        private void LL_BuyNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds _linkAddress, added in SetLinkLabelAndTitle.
            ProcessStarter.OpenURL(e.Link.LinkData.ToString());
        }

        private void B_Ok_Click(object sender, EventArgs e)
        {
            DBC.Require(_activateHandler != null);
 
            TrimText(TB_UserName);
            TrimText(TB_SerialNumber);
            string userName = TB_UserName.Text;
            string serialNumber = TB_SerialNumber.Text;

            // The name is checked first, so only the first failing field's dialog is shown.
            if (userName.Length == 0)
            {
				InvalidNameDialog.Show();
                return;
            }
            else if (!Services.ValidSerialNumber(serialNumber))
            {
				InvalidSerialNumberDialog.Show();
                return;
            }

            // Activation runs synchronously, so input is blocked and a wait cursor is shown until
            // the handler returns.
            B_Cancel.Enabled = false;
            B_Ok.Enabled = false;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The result is not used here; the form stays open either way.
            ActivateLicense(userName, serialNumber, false);

            B_Cancel.Enabled = true;
            B_Ok.Enabled = true;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Succeeds only if the handler returns non-null. In non-silent mode a proxy error returns
        /// false without calling the handler.
        /// </summary>
        bool ActivateLicense(string userName, string serialNumber, bool silent)
        {
            DBC.RequireNonEmpty(userName);
            DBC.RequireNonEmpty(serialNumber);

            bool activated = true;
            if (!silent)
            {
                activated = !CheckProxyError();
            }

            if (activated)
            {
                activated = (_activateHandler(serialNumber, userName, C_ProxySettings.GetProxy(), silent) != null);
            }
            return activated;
        }

        private void TrimText(TextBoxBase tb)
        {
            tb.Text = tb.Text.Trim();
        }

        private void ActivationDialog_Load(object sender, EventArgs e)
        {
            // The form always opens with the proxy panel collapsed.
            HideAdvanced();
        }

        private void HideAdvanced()
        {
            SuspendLayout();
            C_ProxySettings.Visible = false;
            B_ShowAdvanced.Text = B_ShowAdvanced.Text.Replace("<<", ">>");
            // The height keeps twice the form's margin below OK. For example, Height 300,
            // B_Ok.Bottom 240, B_Ok.Height 25 and a group bottom of 150 give 150+25+120-30 = 265.
            Height = GB_OnlineActivation.Bottom + B_Ok.Height + (Height - B_Ok.Bottom) * 2 - TITLE_BAR_HEIGHT;
            ResumeLayout();
            _advancedShown = false;
        }

        private void ShowAdvanced()
        {
            SuspendLayout();
            // Same formula as HideAdvanced, measured from the proxy panel's bottom instead of the
            // input group's.
            Height = C_ProxySettings.Bottom + B_Ok.Height + (Height - B_Ok.Bottom) * 2 - TITLE_BAR_HEIGHT;
            C_ProxySettings.Visible = true;
            B_ShowAdvanced.Text = B_ShowAdvanced.Text.Replace(">>", "<<");
            ResumeLayout();
            _advancedShown = true;
        }

        private void B_ShowAdvanced_Click(object sender, EventArgs e)
        {
            if (_advancedShown)
                HideAdvanced();
            else
                ShowAdvanced();
        }

        private void ActivationDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the proxy settings only after FormClosing has allowed the close.
            C_ProxySettings.Save();
        }

		#region ILicenseDialogs Members

        void ILicenseDialogs.Close()
        {
            Close();
        }

        /// <summary>
        /// Stores the handler first, because both the visible and the silent paths depend on it.
        /// </summary>
        public void Activate(string validationError, Ixrorio.Licensing.LicenseDialogActivateHandler activateHandler, string defaultUserName, string defaultSerialNumber, bool showDialog)
        {
            DBC.Require(activateHandler != null);

            _activateHandler = activateHandler;

            if (showDialog)
                ShowActivationDialog(validationError, defaultUserName, defaultSerialNumber);
            else
                SilentActivate(validationError, defaultUserName, defaultSerialNumber);
        }

        private void ShowActivationDialog(string validationError, string defaultUserName, string defaultSerialNumber)
        {
            TB_UserName.Text = defaultUserName;
            TB_SerialNumber.Text = defaultSerialNumber;
            // A validation error closes the splash screen and replaces the default instructions in
            // the message area.
            if (validationError != null)
            {
                SplashScreen.CloseForm();
                SetLinkLabelAndTitle(validationError);
            }
            else
            {
                SetLinkLabelAndTitle(_manager.Messages.ActivationInstructions);
            }

            // Modal; returns only once the form has closed.
            ShowDialog();
        }

        private void SilentActivate(string validationError, string defaultUserName, string defaultSerialNumber)
        {
            // The defaults must be non-empty here, because ActivateLicense requires both. If
            // activation fails, the same defaults prefill the visible form.
            bool activated = ActivateLicense(defaultUserName, defaultSerialNumber, SILENT_MODE);
            if (!activated)
                ShowActivationDialog(validationError, defaultUserName, defaultSerialNumber);
        }

        public void ShowMessage(string message, string title)
        {
            MessageBox.Show(message, title);
        }

        public void ShowRevert(IxrorioLicense failedLicense)
        {
            // Shown modally; this call returns when the user closes it.
            FormRevertLicense dialog = new FormRevertLicense(failedLicense);
            dialog.ShowDialog();
        }

        public void ShowTrialDialog(int daysRemaining)
        {
            // The trial form receives the manager and the remaining day count.
            FormStartUpTrial dialog = new FormStartUpTrial(_manager, daysRemaining);
            dialog.ShowDialog();
        }

		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the dialog list and both validation dialogs created in
            // InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires the Load, FormClosing, FormClosed, OK, Advanced and link
        /// handlers. B_Cancel closes the form through its DialogResult, which still passes through
        /// the FormClosing proxy check.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationDialog));
            this.GB_OnlineActivation = new System.Windows.Forms.GroupBox();
            this.TB_SerialNumber = new System.Windows.Forms.TextBox();
            this.TB_UserName = new System.Windows.Forms.TextBox();
            this.L_SerialNumber = new System.Windows.Forms.Label();
            this.L_UserName = new System.Windows.Forms.Label();
            this.B_Ok = new System.Windows.Forms.Button();
            this.B_Cancel = new System.Windows.Forms.Button();
            this.GB_Message = new System.Windows.Forms.GroupBox();
            this.LL_Footer = new System.Windows.Forms.LinkLabel();
            this.L_Message = new System.Windows.Forms.Label();
            this.B_ShowAdvanced = new System.Windows.Forms.Button();
            this.C_ProxySettings = new Ixrorio.GUI.Forms.ProxySettingsControl();
            this.dialogList = new Ixrorio.Dialogs.DialogList(this.components);
            this.InvalidNameDialog = new Ixrorio.Dialogs.Dialog(this.components);
            this.InvalidSerialNumberDialog = new Ixrorio.Dialogs.Dialog(this.components);
            this.GB_OnlineActivation.SuspendLayout();
            this.GB_Message.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_OnlineActivation
            // 
            resources.ApplyResources(this.GB_OnlineActivation, "GB_OnlineActivation");
            this.GB_OnlineActivation.Controls.Add(this.TB_SerialNumber);
            this.GB_OnlineActivation.Controls.Add(this.TB_UserName);
            this.GB_OnlineActivation.Controls.Add(this.L_SerialNumber);
            this.GB_OnlineActivation.Controls.Add(this.L_UserName);
            this.GB_OnlineActivation.Name = "GB_OnlineActivation";
            this.GB_OnlineActivation.TabStop = false;
            // 
            // TB_SerialNumber
            // 
            resources.ApplyResources(this.TB_SerialNumber, "TB_SerialNumber");
            this.TB_SerialNumber.Name = "TB_SerialNumber";
            // 
            // TB_UserName
            // 
            resources.ApplyResources(this.TB_UserName, "TB_UserName");
            this.TB_UserName.Name = "TB_UserName";
            // 
            // L_SerialNumber
            // 
            resources.ApplyResources(this.L_SerialNumber, "L_SerialNumber");
            this.L_SerialNumber.Name = "L_SerialNumber";
            // 
            // L_UserName
            // 
            resources.ApplyResources(this.L_UserName, "L_UserName");
            this.L_UserName.Name = "L_UserName";
            // 
            // B_Ok
            // 
            resources.ApplyResources(this.B_Ok, "B_Ok");
            this.B_Ok.Name = "B_Ok";
            this.B_Ok.UseVisualStyleBackColor = true;
            this.B_Ok.Click += new System.EventHandler(this.B_Ok_Click);
            // 
            // B_Cancel
            // 
            resources.ApplyResources(this.B_Cancel, "B_Cancel");
            this.B_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.B_Cancel.Name = "B_Cancel";
            this.B_Cancel.UseVisualStyleBackColor = true;
            // 
            // GB_Message
            // 
            resources.ApplyResources(this.GB_Message, "GB_Message");
            this.GB_Message.Controls.Add(this.LL_Footer);
            this.GB_Message.Controls.Add(this.L_Message);
            this.GB_Message.Name = "GB_Message";
            this.GB_Message.TabStop = false;
            // 
            // LL_Footer
            // 
            resources.ApplyResources(this.LL_Footer, "LL_Footer");
            this.LL_Footer.Name = "LL_Footer";
            this.LL_Footer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LL_BuyNow_LinkClicked);
            // 
            // L_Message
            // 
            resources.ApplyResources(this.L_Message, "L_Message");
            this.L_Message.Name = "L_Message";
            // 
            // B_ShowAdvanced
            // 
            resources.ApplyResources(this.B_ShowAdvanced, "B_ShowAdvanced");
            this.B_ShowAdvanced.Name = "B_ShowAdvanced";
            this.B_ShowAdvanced.UseVisualStyleBackColor = true;
            this.B_ShowAdvanced.Click += new System.EventHandler(this.B_ShowAdvanced_Click);
            // 
            // C_ProxySettings
            // 
            this.C_ProxySettings.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.C_ProxySettings, "C_ProxySettings");
            this.C_ProxySettings.Name = "C_ProxySettings";
            // 
            // dialogList
            // 
            this.dialogList.Dialogs.AddRange(new Ixrorio.Dialogs.Dialog[] {
            this.InvalidNameDialog,
            this.InvalidSerialNumberDialog});
            this.dialogList.Tag = null;
            // 
            // InvalidNameDialog
            // 
            resources.ApplyResources(this.InvalidNameDialog, "InvalidNameDialog");
            this.InvalidNameDialog.Name = "InvalidNameDialog";
            this.InvalidNameDialog.Tag = null;
            // 
            // InvalidSerialNumberDialog
            // 
            resources.ApplyResources(this.InvalidSerialNumberDialog, "InvalidSerialNumberDialog");
            this.InvalidSerialNumberDialog.Name = "InvalidSerialNumberDialog";
            this.InvalidSerialNumberDialog.Tag = null;
            // 
            // ActivationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.C_ProxySettings);
            this.Controls.Add(this.B_ShowAdvanced);
            this.Controls.Add(this.B_Cancel);
            this.Controls.Add(this.B_Ok);
            this.Controls.Add(this.GB_OnlineActivation);
            this.Controls.Add(this.GB_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationDialog";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ActivationDialog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ActivationDialog_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ActivationDialog_FormClosing);
            this.GB_OnlineActivation.ResumeLayout(false);
            this.GB_OnlineActivation.PerformLayout();
            this.GB_Message.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
	}
}
