/*
 * Checks image export size, printed page counts and stored images on the example document, with
 * each test opening its own MasterApp over a random temporary settings folder. The class also acts
 * as the print-dialog host handed to the view factory, answering both dialogs with true so
 * printing goes ahead without a window. Each call that asks for a file reads _dialogs.Path, so the
 * test sets that path first and later reads back the same path.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>Printing, pictures and images of the map view, on the example document (printing needs a printer: see README).</summary>
	public class OutputTests : IPrintDialogs
	{
		/// <summary>
		/// A random name under the temp folder; xUnit builds a new instance for each test, so each
		/// test gets its own folder.
		/// </summary>
		readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		readonly ScriptedDialogs _dialogs = new ScriptedDialogs();
		readonly MasterApp _app;
		readonly FernView _view;

		public OutputTests()
		{
			Directory.CreateDirectory(_dir);
			// Set before the app is opened, so the app points at this folder from the start.
			Settings.Folder = _dir;
			_app = Open(Fixture.Example);
			_view = View(_app);
		}

		public bool ShowPrintDialog(PrintDocument document) { return true; }
		public bool ShowPageSetupDialog(PrintDocument document) { return true; }

		MasterApp Open(string path) { return Fixture.Open(_dialogs, path); }

		/// <summary>
		/// No third argument and a white background; the cast is needed because the tests use
		/// FernView members such as WorkspaceBounds and Laid.
		/// </summary>
		FernView View(MasterApp app) { return (FernView)new FactoryFernView(app, this, null, Color.White).CreateView().View; }

		Size Export(ImageFormat format)
		{
			// A new random name for each export keeps the PNG and EMF exports in one test from
			// overwriting each other; the using block releases the file that Image.FromFile keeps
			// open.
			_dialogs.Path = Path.Combine(_dir, Path.GetRandomFileName());
			_view.ExportAsImage(format);
			using (Image im = Image.FromFile(_dialogs.Path))
				return im.Size;
		}

		[Fact]
		public void ExportedImageFollowsTheMapsBounds()
		{
			RectangleF b = _view.WorkspaceBounds();
			Size before = Export(ImageFormat.Png);
			// The export may exceed the workspace bounds by a margin of up to 40 px but is never
			// smaller.
			Assert.InRange(before.Width - b.Width, 0, 40);
			Assert.InRange(before.Height - b.Height, 0, 40);
			INode notes = _app.GetRoots()[1];
			// Moves the second root 300 px right and sets its top to 40, so the export must grow
			// by exactly 300 px in width and keep its height; for example 800×600 becomes
			// 1100×600.
			_app.Workspace.SetMapPosition(notes, new Point(((Node)notes).Position.X + 300, 40));
			Size after = Export(ImageFormat.Png);
			Assert.Equal(new Size(before.Width + 300, before.Height), after);
			// The EMF export must have the same size as the PNG.
			Assert.Equal(after, Export(ImageFormat.Emf));
		}

		int Printed()
		{
			// PreviewPrintController renders the pages in memory instead of sending them to a
			// printer, so the number of preview pages is the printed page count.
			PreviewPrintController pages = new PreviewPrintController();
			_view.PrintDocument.PrintController = pages;
			_view.Print();
			return pages.GetPreviewPageInfo().Length;
		}

		[Fact]
		public void PrintRangeMapPrintsOnlyTheCurrentMapsPages()
		{
			// At 200% the whole workspace spans 3 pages, and the selected second map alone spans
			// 1.
			_view.PrintSetZoom(PrintZoom.PercentScale200);
			int workspace = Printed();
			_view.Select(_app.GetRoots()[1]);
			_view.PrintRangeMap();
			int map = Printed();
			Assert.Equal(new[] { 3, 1 }, new[] { workspace, map });
		}

		[Fact]
		public void NodeAndBackgroundImagesSurviveSaveAndLoad()
		{
			string box = Path.Combine(_dir, "box.png"), back = Path.Combine(_dir, "back.png");
			// Blank bitmaps of 40×20 and 30×30; after reload their bytes are compared with the
			// files, so the document must keep the images unchanged.
			using (Bitmap b = new Bitmap(40, 20))
				b.Save(box, ImageFormat.Png);
			using (Bitmap b = new Bitmap(30, 30))
				b.Save(back, ImageFormat.Png);
			INode node = _app.GetRoots()[0].Children[1];
			_view.Select(node);
			_dialogs.Path = box;
			_view.InsertImage();
			_view.SetImageToBoxWidth();
			_dialogs.Path = back;
			_view.ChooseBackgroundImage();
			_view.SetBackgroundImageVisibility(2);
			_dialogs.Path = Path.Combine(_dir, "doc.rtnl");
			_app.SaveAs();

			MasterApp loaded = Open(_dialogs.Path);
			node = loaded.GetRoots()[0].Children[1];
			Assert.Equal(File.ReadAllBytes(box), loaded.Workspace.GetImage(node.ImageKey));
			Assert.Equal(File.ReadAllBytes(back), loaded.Workspace.GetImage(loaded.Workspace.BackgroundImage));
			Assert.Equal(2, loaded.Workspace.BackgroundVisibility);
			// The expected width is the canvas width less padding on both sides; the height of 70
			// is fixed in the expectation.
			Assert.Equal(new SizeF(Canvas.WIDTH - 2 * Canvas.PAD, 70), View(loaded).Laid(node).ImageSize);
		}
	}
}
