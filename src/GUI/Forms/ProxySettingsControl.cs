/*
 * Connects the proxy settings panel to the shared ProxySettings object taken from Services. Each
 * radio or text change handler writes its new value into that object straight away, with text
 * trimmed. Save copies every control into it again, untrimmed, and then persists it.
 * ApplyProxySettings fills the controls from the object. Because assigning a control raises its
 * change handler, each assignment there also writes back into _settings.
 */
using System;
using System.Windows.Forms;
using System.Net;

namespace Ixrorio.GUI.Forms
{
    public partial class ProxySettingsControl : UserControl
    {
        /// <summary>
        /// Shared instance assigned once in the constructor. Edits here reach it before Save is
        /// called.
        /// </summary>
        private AppAndViews.ProxySettings _settings;
        
        public ProxySettingsControl()
        {
            InitializeComponent();
            // Proxy Settings
            _settings = AppAndViews.Services.ProxySettings;
        }
		
        public void Save()
        {
            // Proxy Settings
            _settings.None = RB_ProxySettingsNone.Checked;
            // The three mode flags come from radio buttons in one group box, so at most one of
            // them is true.
            _settings.Auto = RB_ProxySettingsAuto.Checked;
            _settings.Manual = RB_ProxySettingsManual.Checked;
            // Proxy Address
            _settings.Url = TB_ProxyUrl.Text;
            _settings.Port = TB_ProxyPort.Text;
            // Proxy Authentication
            _settings.AuthenticationRequired = RB_ProxyAuthRequired.Checked;
            _settings.Username = TB_ProxyUsername.Text;
            _settings.Password = TB_ProxyPassword.Text;
            // Persists only after every field has been copied, including the auth group even when
            // it is disabled.
            _settings.Save();
		}
		
		public void ApplyProxySettings()
		{
            // Setting one mode radio to true clears the others in its group, which raises their
            // handlers and rewrites all three flags through UpdateProxyMode.
            RB_ProxySettingsNone.Checked = _settings.None;
            RB_ProxySettingsAuto.Checked = _settings.Auto;
            RB_ProxySettingsManual.Checked = _settings.Manual;
            // Proxy Address
            TB_ProxyUrl.Text = _settings.Url;
            TB_ProxyPort.Text = _settings.Port;
            // Proxy Authentication
            RB_ProxyAuthRequired.Checked = _settings.AuthenticationRequired;
            TB_ProxyUsername.Text = _settings.Username;
            TB_ProxyPassword.Text = _settings.Password;
        }

        public String CheckProxySettingsOk()
        {
            return _settings.CheckProxySettingsOk();
        }
        
        public IWebProxy GetProxy()
        {
            return _settings.GetProxy();
        }
        
        // when the 'Proxy Settings' none radiobutton
        // is checked, disable the authentication settings
        private void RB_ProxySettingsNone_CheckedChanged(object sender, EventArgs e)
        {
            // With no proxy, authentication has no effect, so the whole group is disabled; any
            // other mode enables it again.
            GB_ProxyAuthentication.Enabled = !RB_ProxySettingsNone.Checked;
            UpdateProxyMode();
        }
        
        private void RB_ProxySettingsAuto_CheckedChanged(object sender, EventArgs e)
        {
            UpdateProxyMode();
        }
        
        private void RB_ProxySettingsManual_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises this handler, so the address fields are disabled whenever the
            // mode is not Manual.
            TB_ProxyUrl.Enabled = RB_ProxySettingsManual.Checked;
            TB_ProxyPort.Enabled = RB_ProxySettingsManual.Checked;
            L_ProxyUrl.Enabled = RB_ProxySettingsManual.Checked;
            L_ProxyPort.Enabled = RB_ProxySettingsManual.Checked;
            UpdateProxyMode();
        }
        
        /// <summary>
        /// Reads all three radios every time, so whichever handler runs, the flags match the
        /// current UI state.
        /// </summary>
        private void UpdateProxyMode()
        {
            _settings.None = RB_ProxySettingsNone.Checked;
            _settings.Auto = RB_ProxySettingsAuto.Checked;
            _settings.Manual = RB_ProxySettingsManual.Checked;
        }
        
        // Authentication Radio button changed
        private void RB_ProxyAuthRequired_CheckedChanged(object sender, EventArgs e)
        {
            TB_ProxyUsername.Enabled = RB_ProxyAuthRequired.Checked;
            TB_ProxyPassword.Enabled = RB_ProxyAuthRequired.Checked;
            L_ProxyUsername.Enabled = RB_ProxyAuthRequired.Checked;
            L_ProxyPassword.Enabled = RB_ProxyAuthRequired.Checked;
            _settings.AuthenticationRequired = RB_ProxyAuthRequired.Checked;
        }
        
        private void TB_ProxyUrl_TextChanged(object sender, EventArgs e)
        {
            // Trimmed here, while Save stores Text untrimmed.
            _settings.Url = TB_ProxyUrl.Text.Trim();
        }
        
        private void TB_ProxyPort_TextChanged(object sender, EventArgs e)
        {
            _settings.Port = TB_ProxyPort.Text.Trim();
        }
        
        private void TB_ProxyUsername_TextChanged(object sender, EventArgs e)
        {
            _settings.Username = TB_ProxyUsername.Text.Trim();
        }
        
        private void TB_ProxyPassword_TextChanged(object sender, EventArgs e)
        {
            _settings.Password = TB_ProxyPassword.Text.Trim();
        }
        
    }
    
}
