/*
 * Builds a zip bundle of the open document when the wizard finishes, then either attaches it to a
 * MAPI mail dialog or saves it where the user chooses. Derived classes write the archive in Zip
 * and pick the path through ZipAndEmail and Preference. Zip writes relative to the process working
 * directory, so ExportAndMail and Export switch the directory around the call and restore it in
 * finally. A mail failure, thrown or raised through the failure event, offers a save through
 * Export instead. A completed save sets Message and records the chosen option and directory in
 * user preferences.
 */
using System;
using Ixrorio.AppAndViews.Interfaces;
using DesignByContract;
using System.IO;
using Ixrorio.App;
using Ixrorio.Views.Fern;
using System.CodeDom.Compiler;
using Ixrorio.AppAndViews;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Ixrorio.GUI
{
	public class FormBundleWizardBase : Office2007Form
	{
		protected IAppGui App;

		protected string EmailSubject;
		protected string EmailBody;
		protected string BundleName;
		public string Message;

		private System.ComponentModel.IContainer components;

		public FormBundleWizardBase()
		{
			InitializeComponent();
		}

		public FormBundleWizardBase(IAppGui app)
		{
			// This constructor needs a non-null app whose current view is a FernView.
			DBC.Require(app != null);
			DBC.Require(app.CurrentView is FernView);
			this.App = app;
		}

		protected virtual bool SendEmail(string attachment, string fileName)
		{
			DBC.Require(File.Exists(attachment));
			bool result = false;
			try
			{
				MapiMailMessage email = new MapiMailMessage();
				email.OnEmailSendFailure +=  new MapiMailMessage.EmailErrorHandler(this.OnEmailSendFailure);                
				email.Subject = this.EmailSubject;
				// EmailBody is a format string whose {0} gets the archive name without ".zip",
				// e.g. "report".
				email.Body = String.Format(EmailBody, fileName);
				email.Files.Add(attachment);
				// result turns true once ShowDialog returns without throwing; failures reported
				// through OnEmailSendFailure leave it unchanged.
				email.ShowDialog();
				result = true;
			}
			catch (Exception e)
			{
				this.ShowSendEmailFailureMsg(e.StackTrace + Environment.NewLine + Environment.NewLine+e.Message);
				result = false;
			}
			return result;
		}

		private void ShowSendEmailFailureMsg(string msg)
		{
			// The text carries the error details and bundle name; answering Yes runs Export(true)
			// so the archive can be saved instead.
			string s = GUI.Properties.Resources.ERROR_BUNDLE_EMAIL_TEXTFormat(Constants.PRODUCT_NAME, msg, BundleName);
			string caption = GUI.Properties.Resources.ERROR_BUNDLE_EMAIL_CAPTIONFormat(Constants.PRODUCT_NAME);
                			
			if (DevComponents.DotNetBar.MessageBoxEx.Show(s,
				caption,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Exclamation,
				MessageBoxDefaultButton.Button1)
				== DialogResult.Yes)
			{
				UpdateMessageAndSelection(Export(true));
			}
		}

		private void UpdateMessageAndSelection(string result) 
		{
			// A null result means the save dialog was not confirmed, so Message and the stored
			// option stay as they were.
			if (result != null)
			{
				this.Message = Ixrorio.Views.Fern.BundleResources.Saved_MessageFormat(BundleName, result);
				Preferences[UserPreferences.EXPORT_BUNDLE_OPTION_KEY] = this.Preference;
			}
		}


		protected virtual string Preference
		{
			get
			{
				// Derived classes return the value stored under EXPORT_BUNDLE_OPTION_KEY after a
				// save.
				return "";
			}
		}

		public void OnEmailSendFailure(string msg)
		{
			this.ShowSendEmailFailureMsg(msg);
		}

		protected void ExportAndMail()
		{
			string attachment = null;
			// The archive is named after the open document with its extension replaced, e.g.
			// "report.rtnl" gives "report.zip"; Zip writes it relative to the current directory.
			string fileName = Path.GetFileNameWithoutExtension(this.App.InstanceServices.Filename) + ".zip";
			TempFileCollection tfc = new TempFileCollection();
			tfc.KeepFiles = false;
			string currentdir = Directory.GetCurrentDirectory();
			string tempDir = null;
			try
			{
				// BasePath names a unique location under the temp folder, created here as a
				// directory to hold the zip.
				tempDir = tfc.BasePath;
				Directory.CreateDirectory(tempDir);
				Directory.SetCurrentDirectory(tempDir);
				this.Zip(fileName);
				attachment = tempDir + "\\" + fileName;
			} 
			catch (Exception )
			{
				// if saving to the temp directory fails, offer
				// the save as dialog instead
				if(DevComponents.DotNetBar.MessageBoxEx.Show(Ixrorio.GUI.Properties.Resources.ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_TEXTFormat(Constants.PRODUCT_NAME, BundleName), Ixrorio.GUI.Properties.Resources.ERROR_BUNDLE_SAVING_TO_TEMPFOLDER_CAPTIONFormat(BundleName), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes )
				{
					attachment = this.Export(false);
				}
			} 
			finally 
			{
				// The original directory is restored even when Zip throws, unless it no longer
				// exists.
				if (Directory.Exists(currentdir))
					Directory.SetCurrentDirectory(currentdir);				
			}

			// attachment stays null when the temp zip failed and the user declined or cancelled
			// the save.
			if (attachment != null )
				this.SendEmail(attachment, Path.GetFileNameWithoutExtension(fileName));
			// The mail client has taken its copy by now: the temp folder, its zip and the
			// collection's own temp file go.
			if (Directory.Exists(tempDir))
				Directory.Delete(tempDir, true);
			tfc.Delete();
		}

		protected virtual string Export(bool setCurrentDir)
		{
			string res = null;
			string currentdir = Directory.GetCurrentDirectory();
			
			IFileDialogMgmt dialog = this.PromptUserForZipName();
			if (dialog.LastDialogResult == IxrorioDialogResult.OK)
			{
				// When setCurrentDir is false the caller keeps the working directory it already
				// holds, so the zip is given its full path.
				if (setCurrentDir)
					Directory.SetCurrentDirectory(dialog.LastDirectory);
				try
				{
					// With setCurrentDir the working directory is already the chosen folder, so
					// the bare file name suffices.
					Zip(setCurrentDir ? dialog.LastFilename : dialog.LastPath);
					// The full chosen path is returned, and UpdateMessageAndSelection puts it into
					// Message.
					res = dialog.LastPath;

					// record the last export bundle directory
					Preferences[UserPreferences.EXPORT_BUNDLE_DIR_KEY] = dialog.LastDirectory;
				}
				finally
				{
					if (setCurrentDir)
					{
						if (Directory.Exists(currentdir))
							Directory.SetCurrentDirectory(currentdir);
					}
				}
			}
			return res;
		}

		protected IUserPreferences Preferences
		{
			get
			{
				return this.App.InstanceManager.UserPreferences;
			}
		}

		private IFileDialogMgmt PromptUserForZipName() 
		{
			IFileDialogMgmt dialog = this.App.InstanceServices.Dialogs;
			// The dialog opens in the last export directory with the document name as the default
			// file name.
			dialog.ShowFileSaveAsDialog(Preferences[UserPreferences.EXPORT_BUNDLE_DIR_KEY], Path.GetFileNameWithoutExtension(this.App.InstanceServices.Filename), "ZIP (*.zip)|*.zip");
			return dialog;
		}

		protected virtual void Zip(string file)
		{
			// Derived classes override this to write the archive; the base throws, which
			// ExportAndMail's catch turns into the save-as offer.
			throw new ArgumentException("Not implemented in the derived classes!");	
		}

		protected void wizard_FinishButtonClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Hide();
			// Message is cleared first so a cancelled export leaves it null.
			this.Message = null;

			if (this.ZipAndEmail)
			{
				ExportAndMail();
			} 
			else 
			{
				UpdateMessageAndSelection(Export(true));
			}
		}

		protected virtual bool ZipAndEmail
		{
			// Returning false makes the finish button save through Export instead of mailing.
			get
			{
				return true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "FormExportBundle";
		}
	}
}
