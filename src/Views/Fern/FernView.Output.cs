using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Views.Fern
{
	/// <summary>
	/// The view's output: printing the workspace or the current map (the pages outlined on the
	/// canvas on request), its pictures on the clipboard and in files, and the images of boxes and
	/// of the canvas background. A world unit is a screen pixel: 1/96 inch on paper at 100 %.
	/// </summary>
	public partial class FernView
	{
		const float IMAGE_MARGIN = 10, UNITS_PER_HUNDREDTH = 0.96f, PRINT_DPI = 200;
		static readonly int[] Percent = { 0, 50, 75, 100, 125, 150, 200 };
		PrintDocument _print;
		PrintZoom _printZoom = PrintZoom.PercentScale100;
		int _page;
		/// <summary>The orientation Portrait/Landscape set, for the page layout when there is no printer.</summary>
		bool _landscape;

		#region Print and page layout

		/// <summary>What Print prints; its default page settings are the view's page layout.</summary>
		public PrintDocument PrintDocument
		{
			get
			{
				if (_print == null)
				{
					_print = new PrintDocument();
					_print.BeginPrint += delegate { _page = 0; };
					_print.PrintPage += PrintPage;
				}
				return _print;
			}
		}

		/// <summary>Enabled of Print, the copy and export of the workspace or map as a picture, ZoomToFitPage.</summary>
		public bool CanPrint { get { return Workspace.Roots.Count > 0; } }
		/// <summary>Checked of PrintPagePreviewToggle: the print's pages are outlined on the canvas.</summary>
		public bool PagePreview { get; private set; }
		/// <summary>Checked of PrintRangeMap; false: PrintRangeWorkspace is checked.</summary>
		public bool PrintsMap { get; private set; }
		/// <summary>Checked of PrintMultiPageGuides: each page of a print of several pages gets a frame and its number.</summary>
		public bool MultiPageGuides { get; private set; }
		/// <summary>Checked of PrintLandscape; false: PrintPortrait is checked.</summary>
		public bool IsLandscape { get { return PrintDocument.PrinterSettings.IsValid ? PrintDocument.DefaultPageSettings.Landscape : _landscape; } }
		/// <summary>The print zoom (the item of the print zoom list to select).</summary>
		public PrintZoom PrintZoom { get { return _printZoom; } }

		/// <summary>Prints the print range on the printer the user picks.</summary>
		public void Print()
		{
			if (!CanPrint || !PrintDialogs.ShowPrintDialog(PrintDocument))
				return;
			PrintDocument.DocumentName = Path.GetFileName(App.Filename);
			try
			{
				PrintDocument.Print();
			}
			// A print to file whose file dialog is cancelled: .NET throws ERROR_CANCELLED, Mono an Exception of that text.
			catch (Exception e) when ((e as System.ComponentModel.Win32Exception)?.NativeErrorCode == 1223 || e.Message == "The operation was canceled by the user")
			{
			}
		}

		public void PrintPageSetup()
		{
			if (PrintDialogs.ShowPageSetupDialog(PrintDocument))
				Zoomed();
		}

		public void PrintPagePreviewToggle()
		{
			PagePreview = !PagePreview;
			Zoomed();
		}

		public void PrintPortrait() { SetLandscape(false); }
		public void PrintLandscape() { SetLandscape(true); }

		void SetLandscape(bool landscape)
		{
			PrintDocument.DefaultPageSettings.Landscape = _landscape = landscape;
			Zoomed();
		}

		/// <summary>Prints all maps.</summary>
		public void PrintRangeWorkspace() { SetPrintsMap(false); }
		/// <summary>Prints only the current map (that of the selection, else the first).</summary>
		public void PrintRangeMap() { SetPrintsMap(true); }

		void SetPrintsMap(bool map)
		{
			PrintsMap = map;
			Zoomed();
		}

		public void PrintSetZoom(PrintZoom zoom)
		{
			_printZoom = zoom;
			Zoomed();
		}

		public void PrintMultiPageGuides()
		{
			MultiPageGuides = !MultiPageGuides;
			Zoomed();
		}

		/// <summary>Fits the print's pages into the control.</summary>
		public void ZoomToFitPage()
		{
			RectangleF all = RectangleF.Empty;
			foreach (RectangleF page in PrintPages(null))
				all = all.IsEmpty ? page : RectangleF.Union(all, page);
			Fit(all);
		}

		/// <summary>The part of the canvas each page of the print shows, row by row, for the page settings (null: the view's).</summary>
		public List<RectangleF> PrintPages(PageSettings settings)
		{
			float scale;
			return PrintPages(settings, out scale);
		}

		/// <summary>scale: the print's size of a world unit, in world units (1 at 100 %).</summary>
		List<RectangleF> PrintPages(PageSettings settings, out float scale)
		{
			List<RectangleF> pages = new List<RectangleF>();
			INode map = CurrentMap;
			RectangleF b = PrintsMap && map != null ? MapBounds(map) : WorkspaceBounds();
			SizeF page = Printable(settings ?? PrintDocument.DefaultPageSettings);
			b.Inflate(IMAGE_MARGIN, IMAGE_MARGIN);
			scale = _printZoom == PrintZoom.FitToPage ? Math.Min(page.Width / b.Width, page.Height / b.Height) : Percent[(int)_printZoom] / 100f;
			if (map == null)
				return pages;
			float w = page.Width / scale, h = page.Height / scale;
			for (int r = 0; r < Math.Ceiling(b.Height / h - 0.001); r++)
				for (int c = 0; c < Math.Ceiling(b.Width / w - 0.001); c++)
					pages.Add(new RectangleF(b.X + c * w, b.Y + r * h, w, h));
			return pages;
		}

		/// <summary>The printable part of a page in world units; with no printer, A4 with the default margins in the view's orientation.</summary>
		SizeF Printable(PageSettings p)
		{
			bool printer = p.PrinterSettings.IsValid;
			SizeF paper = printer ? new SizeF(p.PaperSize.Width, p.PaperSize.Height) : new SizeF(827, 1169);
			Margins m = printer ? p.Margins : new Margins();
			if (printer ? p.Landscape : _landscape)
				paper = new SizeF(paper.Height, paper.Width);
			return new SizeF((paper.Width - m.Left - m.Right) * UNITS_PER_HUNDREDTH, (paper.Height - m.Top - m.Bottom) * UNITS_PER_HUNDREDTH);
		}

		/// <summary>
		/// Draws a page as a picture of PRINT_DPI: the platforms scale and place the texts of a
		/// printer's drawing differently from its boxes (libgdiplus by 100/72), but a picture the same.
		/// </summary>
		void PrintPage(object sender, PrintPageEventArgs e)
		{
			float scale;
			List<RectangleF> pages = PrintPages(e.PageSettings, out scale);
			RectangleF r = pages[_page], paper = new RectangleF(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top, r.Width * scale / UNITS_PER_HUNDREDTH, r.Height * scale / UNITS_PER_HUNDREDTH);
			bool guides = MultiPageGuides && pages.Count > 1;
			float dots = PRINT_DPI / 96;
			using (Bitmap b = new Bitmap((int)Math.Ceiling(r.Width * scale * dots), (int)Math.Ceiling(r.Height * scale * dots)))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.ScaleTransform(dots, dots);
				GraphicsState state = g.Save();
				g.ScaleTransform(scale, scale);
				g.TranslateTransform(-r.X, -r.Y);
				Canvas.Draw(g, this, false);
				g.Restore(state);
				if (guides)
					g.DrawString((_page + 1) + " / " + pages.Count, Canvas.TextFont, Brushes.Gray, 2, 2);
				e.Graphics.DrawImage(b, paper);
			}
			if (guides)
				e.Graphics.DrawRectangle(Pens.Gray, paper.X, paper.Y, paper.Width, paper.Height);
			e.HasMorePages = ++_page < pages.Count;
		}

		RectangleF MapBounds(INode map) { return _maps[Workspace.Roots.IndexOf(map)].TreeBounds; }

		#endregion

		#region Pictures of the canvas

		/// <summary>Enabled of the branch and box picture actions: the selected box is shown.</summary>
		public bool CanCopySelectionAsImage { get { return Laid(Sel) != null; } }

		/// <summary>The selected branch as a picture, else the workspace.</summary>
		public void CopyAsImage()
		{
			if (CanCopySelectionAsImage)
				CopyBranchAsImage();
			else
				CopyWorkspaceAsImage();
		}

		public void CopyWorkspaceAsImage() { CopyPicture(CanPrint ? WorkspaceBounds() : (RectangleF?)null, false); }
		public void CopyMapAsImage() { CopyPicture(CanPrint ? MapBounds(CurrentMap) : (RectangleF?)null, false); }
		public void CopyBranchAsImage() { CopyPicture(CanCopySelectionAsImage ? Laid(Sel).TreeBounds : (RectangleF?)null, false); }
		public void CopyBoxAsImage() { CopyPicture(CanCopySelectionAsImage ? Laid(Sel).Bounds : (RectangleF?)null, false); }
		public void CopyWorkspaceAsBitmap() { CopyPicture(CanPrint ? WorkspaceBounds() : (RectangleF?)null, true); }
		public void CopyMapAsBitmap() { CopyPicture(CanPrint ? MapBounds(CurrentMap) : (RectangleF?)null, true); }
		public void CopyBranchAsBitmap() { CopyPicture(CanCopySelectionAsImage ? Laid(Sel).TreeBounds : (RectangleF?)null, true); }
		public void CopyBoxAsBitmap() { CopyPicture(CanCopySelectionAsImage ? Laid(Sel).Bounds : (RectangleF?)null, true); }

		/// <summary>A bitmap, or an image: a metafile where the platform records one, else PNG data (with the bitmap beside it).</summary>
		void CopyPicture(RectangleF? bounds, bool bitmap)
		{
			if (bounds == null)
				return;
			Bitmap b = Render(bounds.Value);
			DataObject data = new DataObject(DataFormats.Bitmap, b);
			byte[] emf = bitmap ? null : RenderMetafile(bounds.Value);
			if (emf != null)
				data.SetData(DataFormats.EnhancedMetafile, new Metafile(new MemoryStream(emf)));
			else if (!bitmap)
			{
				MemoryStream png = new MemoryStream();
				b.Save(png, ImageFormat.Png);
				data.SetData("PNG", png);
			}
			Clipboard.SetDataObject(data, true);
		}

		/// <summary>Saves the workspace in format to a file the user picks (EMF: PNG where no metafile is recorded).</summary>
		public void ExportAsImage(ImageFormat format)
		{
			if (!CanPrint)
				return;
			IFileDialogMgmt d = App.Dialogs;
			d.ShowFileSaveImageDialog("", Path.GetFileNameWithoutExtension(App.Filename) + "." + format.ToString().ToLowerInvariant());
			if (d.LastDialogResult != IxrorioDialogResult.ok)
				return;
			byte[] emf = format.Equals(ImageFormat.Emf) ? RenderMetafile(WorkspaceBounds()) : null;
			if (emf != null)
				File.WriteAllBytes(d.LastPath, emf);
			else
				using (Bitmap b = Render(WorkspaceBounds()))
					b.Save(d.LastPath, format);
		}

		/// <summary>The canvas in bounds, with a margin, at full size on the canvas colour, without the selection.</summary>
		Bitmap Render(RectangleF bounds)
		{
			Bitmap b = new Bitmap((int)Math.Ceiling(bounds.Width + 2 * IMAGE_MARGIN), (int)Math.Ceiling(bounds.Height + 2 * IMAGE_MARGIN));
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Canvas.BackColor);
				DrawPart(g, bounds);
			}
			return b;
		}

		/// <summary>The same drawing recorded as an enhanced metafile; null where the platform records none.</summary>
		byte[] RenderMetafile(RectangleF bounds)
		{
			MemoryStream s = new MemoryStream();
			using (Bitmap b = new Bitmap(1, 1))
			using (Graphics reference = Graphics.FromImage(b))
			{
				IntPtr dc = reference.GetHdc();
				try
				{
					RectangleF frame = new RectangleF(0, 0, bounds.Width + 2 * IMAGE_MARGIN, bounds.Height + 2 * IMAGE_MARGIN);
					using (Metafile mf = new Metafile(s, dc, frame, MetafileFrameUnit.Pixel, EmfType.EmfPlusDual))
					using (Graphics g = Graphics.FromImage(mf))
						DrawPart(g, bounds);
				}
				finally
				{
					reference.ReleaseHdc(dc);
				}
			}
			return s.Length > 0 ? s.ToArray() : null;
		}

		void DrawPart(Graphics g, RectangleF bounds)
		{
			g.TranslateTransform(IMAGE_MARGIN - bounds.X, IMAGE_MARGIN - bounds.Y);
			g.SetClip(RectangleF.Inflate(bounds, 2, 2));
			Canvas.Draw(g, this, false);
		}

		#endregion

		#region Box and background images

		/// <summary>Enabled of the image size actions, ClearNodeImage and SetBackgroundImage: the selected box has an image.</summary>
		public bool CanChangeImage { get { return CanChangeBox && Sel.ImageKey != ""; } }
		/// <summary>Checked of SetImageToThumbnail and SetImageToBoxWidth.</summary>
		public ImageDisplay SelectedImageDisplay { get { return Sel == null ? ImageDisplay.Thumbnail : Sel.ImageDisplay; } }
		/// <summary>Enabled of ClearBackgroundImage and SetBackgroundImageVisibility.</summary>
		public bool CanChangeBackgroundImage { get { return Editable && Workspace.BackgroundImage != ""; } }
		/// <summary>The background's visibility slider: 0 (hidden) to Workspace.MAX_BACKGROUND_VISIBILITY.</summary>
		public int BackgroundImageVisibility { get { return Workspace.BackgroundVisibility; } }
		/// <summary>Enabled of ChooseBackgroundImage.</summary>
		public bool CanChooseBackgroundImage { get { return Editable; } }

		/// <summary>Shows an image file the user picks in the selected box (Enabled: CanChangeBox).</summary>
		public void InsertImage()
		{
			string key = CanChangeBox ? PickImage() : null;
			if (key != null)
				using (Block())
					Workspace.SetImageKey(Sel, key);
		}

		public void SetImageToThumbnail() { SetImageDisplay(ImageDisplay.Thumbnail); }
		public void SetImageToBoxWidth() { SetImageDisplay(ImageDisplay.BoxWidth); }

		void SetImageDisplay(ImageDisplay display)
		{
			if (CanChangeImage && Sel.ImageDisplay != display)
				using (Block())
					Workspace.SetImageDisplay(Sel, display);
		}

		public void ClearNodeImage()
		{
			if (CanChangeImage)
				using (Block())
					Workspace.SetImageKey(Sel, "");
		}

		/// <summary>An image file the user picks becomes the canvas background.</summary>
		public void ChooseBackgroundImage()
		{
			string key = CanChooseBackgroundImage ? PickImage() : null;
			if (key != null)
				using (Block())
					Workspace.SetBackgroundImage(key);
		}

		/// <summary>The selected box's image becomes the canvas background.</summary>
		public void SetBackgroundImage()
		{
			if (CanChangeImage)
				using (Block())
					Workspace.SetBackgroundImage(Sel.ImageKey);
		}

		public void ClearBackgroundImage()
		{
			if (CanChangeBackgroundImage)
				using (Block())
					Workspace.SetBackgroundImage("");
		}

		/// <summary>Fades the background: 0 (hidden) to Workspace.MAX_BACKGROUND_VISIBILITY (full).</summary>
		public void SetBackgroundImageVisibility(int visibility)
		{
			if (CanChangeBackgroundImage && visibility != Workspace.BackgroundVisibility)
				using (Block())
					Workspace.SetBackgroundVisibility(visibility);
		}

		/// <summary>The key of the image file the user picks, kept in the workspace; null when cancelled or not an image.</summary>
		string PickImage()
		{
			IFileDialogMgmt d = App.Dialogs;
			d.ShowFileOpenImageDialog("", "");
			if (d.LastDialogResult != IxrorioDialogResult.ok)
				return null;
			try
			{
				byte[] data = File.ReadAllBytes(d.LastPath);
				using (Image.FromStream(new MemoryStream(data)))
					return Workspace.AddImage(data);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				d.ShowError("ErrorLoadingImageFile");
				return null;
			}
		}

		#endregion
	}
}
