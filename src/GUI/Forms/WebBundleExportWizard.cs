using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;

namespace Ixrorio.GUI.Forms
{
	/// <summary>
	/// Exports the document as a zip of its .rtnl script and the images it uses (images/key.extension),
	/// then attaches the zip to an e-mail or saves it where the user picks. Afterwards Message tells
	/// where a saved zip went (null when none was saved).
	/// </summary>
	public class WebBundleExportWizard : FormBundleWizardBase
	{
		const string BY_EMAIL = "Email", TO_FILE = "File";
		readonly RadioButton _byEmail = new RadioButton(), _toFile = new RadioButton();

		/// <summary>Only while a FernView is the current view.</summary>
		public WebBundleExportWizard(IAppGui app) : base(app)
		{
			BundleName = BundleResources.Bundle_Name;
			EmailSubject = BundleResources.Email_SubjectFormat(Path.GetFileNameWithoutExtension(app.InstanceServices.Filename));
			EmailBody = BundleResources.Email_Body;
			Text = BundleResources.Title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(380, 150);
			Label intro = new Label { Text = BundleResources.Intro, Bounds = new Rectangle(12, 12, 356, 32) };
			_byEmail.Text = BundleResources.By_Email;
			_byEmail.Bounds = new Rectangle(24, 48, 344, 24);
			_toFile.Text = BundleResources.To_File;
			_toFile.Bounds = new Rectangle(24, 76, 344, 24);
			_toFile.Checked = Preferences[UserPreferences.EXPORT_BUNDLE_OPTION_KEY] == TO_FILE;
			_byEmail.Checked = !_toFile.Checked;
			Button export = new Button { Text = BundleResources.Export, DialogResult = DialogResult.OK, Bounds = new Rectangle(212, 114, 75, 24) };
			Button cancel = new Button { Text = BundleResources.Cancel, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(293, 114, 75, 24) };
			export.Click += delegate { wizard_FinishButtonClick(this, new CancelEventArgs()); };
			Controls.AddRange(new Control[] { intro, _byEmail, _toFile, export, cancel });
			AcceptButton = export;
			CancelButton = cancel;
		}

		protected override bool ZipAndEmail { get { return _byEmail.Checked; } }

		protected override string Preference { get { return _toFile.Checked ? TO_FILE : BY_EMAIL; } }

		/// <summary>Writes the zip to file (relative to the current directory).</summary>
		protected override void Zip(string file)
		{
			MasterApp app = (MasterApp)App;
			HashSet<string> keys = new HashSet<string> { app.Workspace.BackgroundImage };
			foreach (INode root in app.GetRoots())
				foreach (INode node in root.DepthFirstOrdered(true))
					keys.Add(node.ImageKey);
			using (ZipArchive zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
			{
				using (StreamWriter script = new StreamWriter(zip.CreateEntry(Path.GetFileNameWithoutExtension(app.Filename) + Constants.FILE_EXT).Open()))
					script.Write(app.ToScript());
				foreach (string key in keys)
				{
					byte[] data = app.Workspace.GetImage(key);
					if (data == null)
						continue;
					string extension;
					using (Image image = Image.FromStream(new MemoryStream(data)))
						extension = ImageCodecInfo.GetImageDecoders().First(c => c.FormatID == image.RawFormat.Guid).FilenameExtension.Split(';')[0].Substring(1).ToLowerInvariant();
					using (Stream s = zip.CreateEntry("images/" + key + extension).Open())
						s.Write(data, 0, data.Length);
				}
			}
		}
	}
}
