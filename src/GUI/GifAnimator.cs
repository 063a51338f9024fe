/*
 * Draws eight grey dots in a ring and darkens one that moves on every 100 ms while the timer runs.
 * Animate starts the timer, and StopAnimate stops it and repaints the control empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrorio.GUI
{
	/// <summary>The busy indicator of the browser's title bar: a turning wheel while a page loads.</summary>
	public class GifAnimator : Control
	{
		readonly Timer _timer = new Timer();
		int _step;

		public GifAnimator()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			_timer.Interval = 100;
			_timer.Tick += delegate { _step = (_step + 1) % 8; Invalidate(); };
		}

		public void Animate()
		{
			_timer.Start();
		}

		public void StopAnimate()
		{
			_timer.Stop();
			// With -1, the first tick after the next Animate gives (−1+1)%8 = 0, so the wheel
			// restarts at dot 0.
			_step = -1;
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// A stopped control paints only its background, so the wheel disappears.
			if (!_timer.Enabled)
				return;
			int size = Math.Min(Width, Height) - 2, dot = Math.Max(2, size / 5);
			for (int i = 0; i < 8; i++)
			{
				double angle = i * Math.PI / 4;
				// Each dot is centred on a ring of radius (size−dot)/2. For a 22×22 control, size
				// is 20, dot is 4 and the radius is 8, so dot 0's left edge is 11+8−2 = 17.
				float x = Width / 2f + (float)Math.Cos(angle) * (size - dot) / 2f - dot / 2f;
				float y = Height / 2f + (float)Math.Sin(angle) * (size - dot) / 2f - dot / 2f;
				e.Graphics.FillEllipse(i == _step ? Brushes.DimGray : Brushes.LightGray, x, y, dot, dot);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
