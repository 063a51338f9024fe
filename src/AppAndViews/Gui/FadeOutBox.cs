using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrorio.AppAndViews.Gui
{
	/// <summary>A small notice beside the mouse pointer that fades out by itself after a few seconds.</summary>
	public static class FadeOutBox
	{
		const int SHOW_TICKS = 40, TICK_MS = 50;
		static Box _box;
		static Timer _timer;
		static int _ticks;

		/// <summary>Shows msg (under title, when there is one), replacing any notice still showing.</summary>
		public static void Show(string msg, string title)
		{
			if (_box == null || _box.IsDisposed)
			{
				_box = new Box();
				_timer = new Timer { Interval = TICK_MS };
				_timer.Tick += delegate
				{
					if (++_ticks > SHOW_TICKS)
						_box.Opacity -= 0.1;
					if (_box.Opacity <= 0.05)
						HideBox();
				};
			}
			_box.Label.Text = string.IsNullOrEmpty(title) ? msg : title + Environment.NewLine + msg;
			_box.ClientSize = TextRenderer.MeasureText(_box.Label.Text, _box.Label.Font) + new Size(16, 12);
			_box.Location = Cursor.Position + new Size(12, 16);
			_box.Opacity = 1;
			_ticks = 0;
			_box.Show();
			_timer.Start();
		}

		public static void HideBox()
		{
			if (_box == null)
				return;
			_timer.Stop();
			_box.Hide();
		}

		/// <summary>A borderless window that does not take the focus from where the user types.</summary>
		class Box : Form
		{
			public readonly Label Label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.FixedSingle };

			public Box()
			{
				FormBorderStyle = FormBorderStyle.None;
				ShowInTaskbar = false;
				TopMost = true;
				StartPosition = FormStartPosition.Manual;
				BackColor = SystemColors.Info;
				ForeColor = SystemColors.InfoText;
				Controls.Add(Label);
				Label.Click += delegate { HideBox(); };
			}

			protected override bool ShowWithoutActivation { get { return true; } }
		}
	}
}
