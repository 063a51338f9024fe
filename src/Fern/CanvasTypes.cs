using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Fern
{
	/// <summary>What was right-clicked: nothing, the empty canvas or a box.</summary>
	public enum ContextMenuType { None, Canvas, Node }

	/// <summary>The scale a print is made at.</summary>
	public enum PrintZoom { FitToPage, PercentScale50, PercentScale75, PercentScale100, PercentScale125, PercentScale150, PercentScale200 }

	public enum ImageSize { Regular, Large }

	/// <summary>The cursor shown while something is dragged onto the canvas.</summary>
	public static class ToolMove
	{
		public static Cursor DragCursor { get { return Cursors.SizeAll; } }
	}

	/// <summary>A link or image dragged from the Explore browser; the canvas makes a box linking to it.</summary>
	public class WebDragHolder
	{
		public WebDragHolder(Uri link, string imageUrl, Image placeholder) : this(link, imageUrl, placeholder, null)
		{
		}

		public WebDragHolder(Uri link, string imageUrl, Image placeholder, string text)
		{
			Link = link;
			ImageUrl = imageUrl;
			Placeholder = placeholder;
			Text = text;
		}

		/// <summary>Shown where a dragged image cannot be loaded.</summary>
		public static Image ErrorImage { get; set; }
		public Uri Link { get; private set; }
		public string ImageUrl { get; private set; }
		public Image Placeholder { get; private set; }
		public string Text { get; private set; }

		/// <summary>The link, else the image's address.</summary>
		public string Url { get { return Link != null ? Link.ToString() : ImageUrl; } }
	}

	/// <summary>The small pictures of evaluations and tints, drawn in the box colours.</summary>
	public static class ImageResourceManager
	{
		static readonly Color[] Tints = { Color.White, Color.LightYellow, Color.LightPink, Color.LightGreen, Color.LightBlue, Color.Lavender, Color.PeachPuff, Color.LightGray };

		public static Image GetEvaluationImages(NodeFlavor flavor, Rating rating, ImageSize size)
		{
			return GetEvaluationImages(flavor, rating, false, size);
		}

		/// <summary>A circle in the flavour's colour (a rebuttal's in the objection colour) with a tick, a cross or a question mark.</summary>
		public static Image GetEvaluationImages(NodeFlavor flavor, Rating rating, bool isRebuttal, ImageSize size)
		{
			int s = Side(size);
			Color c = Canvas.BorderColor(isRebuttal ? NodeFlavor.Objection : flavor);
			Bitmap b = new Bitmap(s, s);
			using (Graphics g = Graphics.FromImage(b))
			using (Pen p = new Pen(c, s / 10f))
			using (Brush fill = new SolidBrush(Canvas.FillColor(flavor)))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.FillEllipse(fill, 1, 1, s - 3, s - 3);
				g.DrawEllipse(p, 1, 1, s - 3, s - 3);
				float a = s * 0.3f, z = s * 0.7f;
				if (rating == Rating.True)
					g.DrawLines(p, new[] { new PointF(a, s / 2f), new PointF(s * 0.45f, z), new PointF(z, a) });
				else if (rating == Rating.False)
				{
					g.DrawLine(p, a, a, z, z);
					g.DrawLine(p, a, z, z, a);
				}
				else if (rating == Rating.TNS)
					using (Font f = new Font(FontFamily.GenericSansSerif, s / 2.2f, FontStyle.Bold, GraphicsUnit.Pixel))
					using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
					using (Brush br = new SolidBrush(c))
						g.DrawString("?", f, br, new RectangleF(0, 0, s, s), sf);
			}
			return b;
		}

		/// <summary>A swatch of tint number tint.</summary>
		public static Image GetTintImages(int tint, ImageSize size)
		{
			int s = Side(size);
			Bitmap b = new Bitmap(s, s);
			using (Graphics g = Graphics.FromImage(b))
			using (Brush br = new SolidBrush(Tints[Math.Abs(tint) % Tints.Length]))
			{
				g.FillRectangle(br, 1, 1, s - 2, s - 2);
				g.DrawRectangle(Pens.Gray, 1, 1, s - 3, s - 3);
			}
			return b;
		}

		static int Side(ImageSize size) { return size == ImageSize.Large ? 32 : 16; }
	}
}
