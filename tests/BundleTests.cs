/*
 * Tests exporting the document as a zip bundle through the wizard, one scenario each: saved to a
 * file, mailed to the Outbox, mailed from a user-chosen place after the temp-folder zip fails, and
 * a mail client that cannot start. The constructor gives each test a fresh settings folder and
 * opens the example document. It makes three PNG files and puts two of them, one after the other,
 * on the same box, so the second replaces the first; the third becomes the background. Each export
 * shows the wizard, clicks its accept button and returns the wizard's Message. SaveDialogs answers
 * every file dialog from Path, so Path must be set before each step that asks for a file.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.GUI.Forms;
using Ixrorio.Views.Fern;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>Answers the save dialog with the folder and name of Path.</summary>
	class SaveDialogs : ScriptedDialogs, IFileDialogMgmt
	{
		/// <summary>
		/// Both are derived from Path: for Path = C:\t\out.zip these give C:\t and out.zip.
		/// </summary>
		public new string LastDirectory { get { return System.IO.Path.GetDirectoryName(Path); } }
		public new string LastFilename { get { return System.IO.Path.GetFileName(Path); } }
	}

	/// <summary>A wizard whose first zip, the one into the temp folder, fails as on a full disk.</summary>
	class TempFailingWizard : WebBundleExportWizard
	{
		/// <summary>
		/// Only the first Zip call throws; every later call goes to the base. The test at 654
		/// relies on this, because the second zip must succeed at the place the user saves to.
		/// </summary>
		bool _failed;
		public TempFailingWizard(IAppGui app) : base(app) { }
		protected override void Zip(string file)
		{
			if (!_failed)
			{
				_failed = true;
				throw new IOException("disk full");
			}
			base.Zip(file);
		}
	}

	/// <summary>The export bundle wizard on the example document with a box image (replacing another) and a background image.</summary>
	public class BundleTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for each test, so each test gets its own random
		/// folder, and with it its own settings and Outbox.
		/// </summary>
		readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly SaveDialogs _dialogs = new SaveDialogs();
		readonly MasterApp _app;
		readonly string[] _images;

		public BundleTests()
		{
			Directory.CreateDirectory(_dir);
			Settings.Folder = _dir;
			_app = Open(Fixture.Example);
			FernView view = (FernView)new FactoryFernView(_app, null, null, Color.White).CreateView().View;
			_app.CurrentView = view;
			view.Select(_app.GetRoots()[0].Children[1]);
			// Gives 10.png, 20.png and 30.png, with widths 10, 20 and 30 and a height of 10 (i = 0
			// gives a 10 by 10 bitmap), so the three files differ in content.
			_images = new[] { 10, 20, 30 }.Select(size => Path.Combine(_dir, size + ".png")).ToArray();
			for (int i = 0; i < 3; i++)
				using (Bitmap b = new Bitmap(10 + 10 * i, 10))
					b.Save(_images[i], ImageFormat.Png);
			_dialogs.Path = _images[0];
			view.InsertImage();
			_dialogs.Path = _images[1];
			view.InsertImage();
			_dialogs.Path = _images[2];
			view.ChooseBackgroundImage();
		}

		MasterApp Open(string path) { return Fixture.Open(_dialogs, path); }

		string Export() { return Export(new WebBundleExportWizard(_app)); }

		string Export(WebBundleExportWizard w)
		{
			using (WebBundleExportWizard wizard = w)
			{
				wizard.Show();
				wizard.AcceptButton.PerformClick();
				return wizard.Message;
			}
		}

		[Fact]
		public void SavedBundleHoldsTheDocumentAndTheImagesItUsesAndReopens()
		{
			// With "File" the wizard saves to the dialog's path. Without it, as in the next test,
			// the bundle goes to the Outbox.
			Settings.Set(UserPreferences.EXPORT_BUNDLE_OPTION_KEY, "File");
			string zipPath = _dialogs.Path = Path.Combine(_dir, "out.zip");
			Assert.Contains(zipPath, Export());
			Assert.Equal(_dir, Settings.Get(UserPreferences.EXPORT_BUNDLE_DIR_KEY));
			string script = Path.Combine(_dir, "copy", "example.rtnl");
			using (ZipArchive zip = ZipFile.OpenRead(zipPath))
			{
				// Only the images in use are expected: the background and the box's current image.
				// The replaced 10.png must not be in the bundle.
				Assert.Equal(new[] { "example.rtnl", "images/" + _app.Workspace.BackgroundImage + ".png", "images/" + _app.GetRoots()[0].Children[1].ImageKey + ".png" }.OrderBy(n => n),
					zip.Entries.Select(e => e.FullName).OrderBy(n => n));
				zip.ExtractToDirectory(Path.GetDirectoryName(script));
			}
			// The background image must be stored byte for byte as the 30.png it came from.
			Assert.Equal(File.ReadAllBytes(_images[2]), File.ReadAllBytes(Path.Combine(_dir, "copy", "images", _app.Workspace.BackgroundImage + ".png")));
			Assert.Equal(_app.ToScript(), Open(script).ToScript());
		}

		[Fact]
		public void MailedBundleLandsInTheOutboxWithTheMessage()
		{
			// In the mailing case the wizard reports success with a null Message.
			Assert.Null(Export());
			string mail = Directory.GetDirectories(Path.Combine(_dir, "Outbox")).Single();
			Assert.Contains("Subject: Argument map: example\r\n", File.ReadAllText(Path.Combine(mail, "message.txt")));
			using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(mail, "example.zip")))
				Assert.Equal(_app.ToScript(), new StreamReader(zip.GetEntry("example.rtnl").Open()).ReadToEnd());
		}

		[Fact]
		public void ABundleThatCannotGoToTheTempFolderIsMailedFromWhereTheUserSavesIt()
		{
			string zipPath = _dialogs.Path = Path.Combine(_dir, "out.zip");
			string cwd = Directory.GetCurrentDirectory();
			// Export blocks inside a modal dialog. A Forms timer still ticks on that dialog's
			// message loop, so every 50 ms it clicks any Yes button on an open modal form.
			using (Timer user = new Timer { Interval = 50 })
			{
				// Yes to saving it elsewhere.
				user.Tick += delegate
				{
					foreach (Button b in Application.OpenForms.Cast<Form>().Where(f => f.Modal).SelectMany(f => f.Controls.OfType<Button>()).Where(b => b.Text.Replace("&", "") == "Yes").ToArray())
						b.PerformClick();
				};
				user.Start();
				Assert.Null(Export(new TempFailingWizard(_app)));
			}
			// Saving elsewhere must leave the process's current directory as it was.
			Assert.Equal(cwd, Directory.GetCurrentDirectory());
			string mail = Directory.GetDirectories(Path.Combine(_dir, "Outbox")).Single();
			// The mailed attachment must be the very file saved at the user's path.
			Assert.Equal(File.ReadAllBytes(zipPath), File.ReadAllBytes(Path.Combine(mail, "out.zip")));
		}

		[Fact]
		public void MailClientThatCannotStartRaisesSendFailure()
		{
			// Points the mail client at a file that does not exist. Starting it fails, the failure
			// event must fire, and no Outbox may be created.
			Settings.Set(MapiMailMessage.CLIENT_KEY, Path.Combine(_dir, "none.exe"));
			MapiMailMessage message = new MapiMailMessage();
			string failure = null;
			message.OnEmailSendFailure += msg => failure = msg;
			message.ShowDialog();
			Assert.NotNull(failure);
			Assert.False(Directory.Exists(Path.Combine(_dir, "Outbox")));
		}
	}
}
