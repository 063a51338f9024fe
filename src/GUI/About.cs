using System;
using System.Windows.Forms;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Licensing;
using DesignByContract;

namespace Ixrorio.GUI
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
    private readonly IxrorioLicenseManager _licenseManager;
    private string _aboutTemplate;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private WebBrowser WB_About;

		public About (IxrorioLicenseManager licenseManager)
		{
      // A null manager breaks the contract here; otherwise the License property would fail later
      // when the page loads.
      DBC.Require(licenseManager != null);
      _licenseManager = licenseManager;

			InitializeComponent();

      // Text acts as a format string filled with TITLE_LONG, so this must run after
      // InitializeComponent has set up the form.
      Text = String.Format(Text, Constants.TITLE_LONG);
		}

    /// <summary>
    /// Fill in the about box text once the page has loaded.
    /// </summary>
    private void WB_About_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      // Skips the blank page, so placeholders are replaced only in the loaded template.
      if (WB_About.Url.LocalPath != "blank")
      {
        ReplaceHtml("{PRODUCT}", Constants.PRODUCT_NAME);
        ReplaceHtml("{VERSION}", Constants.ProductVersion);
        ReplaceHtml("{COPYRIGHT}", Constants.CopyrightInfo);
        ReplaceHtml("{LICENSE-DESCRIPTION}", License.Description);
        ReplaceHtml("{TRANSLATION-INFO}", LocalizedString.AboutBoxTranslationInfo);
      }
    }

    /// <summary>
    /// Reads the whole body HTML, replaces every case-sensitive occurrence of the token, and writes
    /// the body back, so each call rewrites the body.
    /// </summary>
    void ReplaceHtml(string oldString, string newString)
    {
      WB_About.Document.Body.InnerHtml = WB_About.Document.Body.InnerHtml.Replace(oldString, newString);
    }

    /// <summary>
    /// Read from the manager on each access, so the page shows the license held when the page
    /// finished loading.
    /// </summary>
    IxrorioLicense License
    {
      get
      {
        return _licenseManager.License;
      }
    }

	  public string AboutTemplate
    {
      get
      {
        return _aboutTemplate;
      }
      set
      {
        _aboutTemplate = value;
        // Loading is asynchronous, so placeholders are filled later in the DocumentCompleted
        // handler.
        WB_About.Url = Services.GetUriFromPath(value);
        WB_About.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WB_About_DocumentCompleted);
      }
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

    #region Designer code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
      this.WB_About = new System.Windows.Forms.WebBrowser();
      this.SuspendLayout();
      // 
      // WB_About
      // 
      resources.ApplyResources(this.WB_About, "WB_About");
      this.WB_About.MinimumSize = new System.Drawing.Size(20, 20);
      this.WB_About.Name = "WB_About";
      // 
      // About
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.WB_About);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "About";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.ResumeLayout(false);

    }
    #endregion
	}
}
