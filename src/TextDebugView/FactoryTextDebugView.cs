/*
 * Offers a view that shows the current workspace as its script in a read-only monospace text box.
 * The factory builds a ScriptTextView and hands its text box to a ViewControl. The view rewrites
 * the whole text from Script.Write on each RefreshAll, and it stops listening when the box is
 * disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;

namespace TextDebugView
{
	/// <summary>Makes read-only text views of the workspace's script, to look into a document.</summary>
	public class FactoryTextDebugView : IFactoryForView
	{
		readonly MasterApp _app;

		/// <summary>
		/// The app must be a MasterApp, or this cast throws.
		/// </summary>
		public FactoryTextDebugView(IMasterApp app) { _app = (MasterApp)app; }

		public string Name { get { return "Text (Debug mode)"; } }

		public ViewControl CreateView()
		{
			ScriptTextView view = new ScriptTextView(_app);
			return new ViewControl(view, view.Box);
		}
	}

	/// <summary>The workspace's script in a read-only text box, written again on every refresh; zoom sizes its font.</summary>
	public class ScriptTextView : IView
	{
		const float SIZE = 9;
		readonly MasterApp _app;
		float _zoom = 1;

		public ScriptTextView(MasterApp app)
		{
			_app = app;
			Box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, SIZE) };
			Action<bool> refresh = delegate { Box.Text = Script.Write(_app.Workspace); };
			app.RefreshAll += refresh;
			// Unsubscribing on dispose keeps the app's event from holding on to a closed view.
			Box.Disposed += delegate { app.RefreshAll -= refresh; };
			refresh(true);
		}

		public TextBox Box { get; private set; }
		public bool InEditMode { get { return false; } }
		public INode SelectedAbstraction { get { return _app.CurrentAbstraction; } }

		public void RelativeZoom(float step) { SetZoom(_zoom * (float)Math.Pow(1.01, step)); }

		public void SetZoom(float zoom)
		{
			// Zoom is clamped to 0.3–5. Example: 6 becomes 5, so the font is 45 points.
			_zoom = Math.Max(0.3f, Math.Min(5, zoom));
			Box.Font = new Font(FontFamily.GenericMonospace, SIZE * _zoom);
		}

		public void ExitEditMode() { }
	}
}
