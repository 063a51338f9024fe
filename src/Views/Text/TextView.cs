using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.Views.Text
{
	/// <summary>
	/// The outline of the current map (the one holding the selection; every map when nothing is
	/// selected) as HTML in a web browser, as text for the clipboard, or in a file. The options decide
	/// what it shows. It follows the model's changes and the selection, but redraws only while Visible.
	/// </summary>
	public class TextView : IView
	{
		readonly MasterApp _app;
		readonly WebBrowser _browser;

		/// <param name="viewName">The name the application gave the view (not shown).</param>
		public TextView(MasterApp app, string viewName, WebBrowser browser)
		{
			_app = app;
			_browser = browser;
			Visible = ShowHeadings = UseIndent = ShowNotes = UseNumbers = true;
			// An empty page, so that the browser has a document before the first refresh.
			browser.DocumentText = "<html><body></body></html>";
			app.RefreshAll += delegate { if (Visible) Refresh(); };
			app.SelectionChanged += delegate { if (Visible) Refresh(); };
		}

		public bool Visible { get; set; }
		/// <summary>Each box in the colour of its kind (HTML only).</summary>
		public bool UseColor { get; set; }
		/// <summary>A map's top box as its heading, the boxes below it as the outline; otherwise the top box is the outline's first item.</summary>
		public bool ShowHeadings { get; set; }
		/// <summary>Each level further in than the one above it.</summary>
		public bool UseIndent { get; set; }
		/// <summary>Each box's kind before its text, e.g. "Reason: ".</summary>
		public bool ShowLabels { get; set; }
		/// <summary>The notes attached to boxes, with what is below them.</summary>
		public bool ShowNotes { get; set; }
		/// <summary>Numbers such as 1.2.1 before each item.</summary>
		public bool UseNumbers { get; set; }

		public void Refresh() { _browser.DocumentText = ToHtml(); }

		public string ToHtml()
		{
			StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><style>body{font-family:Arial,sans-serif;font-size:10pt}div{margin-top:3px}</style></head><body>");
			foreach (Line l in Lines())
			{
				string color = UseColor ? "color:" + ColorTranslator.ToHtml(Canvas.BorderColor(l.Node.Flavor.AsEnum)) : "";
				string text = WebUtility.HtmlEncode(Prefix(l) + l.Node.Text).Replace("\r\n", "\n").Replace("\n", "<br>");
				if (l.Number == null)
					sb.AppendFormat("<h3 style=\"{0}\">{1}</h3>", color, text);
				else
					sb.AppendFormat("<div style=\"margin-left:{0}em;{1}\">{2}</div>", UseIndent ? 2 * l.Level : 0, color, text);
			}
			return sb.Append("</body></html>").ToString();
		}

		/// <summary>The outline as lines of text, one a box; indented with tabs.</summary>
		public string ToText()
		{
			StringBuilder sb = new StringBuilder();
			foreach (Line l in Lines())
				sb.Append('\t', UseIndent ? l.Level : 0).Append(Prefix(l)).AppendLine(Regex.Replace(l.Node.Text, @"\s*\n\s*", " "));
			return sb.ToString();
		}

		/// <summary>Writes the outline to a file: as HTML for a .htm or .html path, as text otherwise.</summary>
		public void Export(string path)
		{
			string ext = Path.GetExtension(path).ToLowerInvariant();
			File.WriteAllText(path, ext == ".htm" || ext == ".html" ? ToHtml() : ToText(), Encoding.UTF8);
		}

		#region IView: the outline has no zoom and no editing

		public void RelativeZoom(float step) { }
		public void SetZoom(float zoom) { }
		public bool InEditMode { get { return false; } }
		public void ExitEditMode() { }
		public INode SelectedAbstraction { get { return _app.CurrentAbstraction; } }

		#endregion

		/// <summary>A line of the outline; a heading has no Number.</summary>
		class Line
		{
			public INode Node;
			public int Level;
			public string Number;
		}

		List<Line> Lines()
		{
			List<Line> lines = new List<Line>();
			INode current = _app.CurrentAbstraction;
			while (current != null && current.Parent != null)
				current = current.Parent;
			IEnumerable<INode> maps = current != null ? new[] { current } : _app.Workspace.Roots;
			if (!ShowHeadings)
				Add(lines, maps, 0, "");
			else
				foreach (INode map in maps)
				{
					lines.Add(new Line { Node = map });
					Add(lines, map.Children, 0, "");
				}
			return lines;
		}

		void Add(List<Line> lines, IEnumerable<INode> nodes, int level, string prefix)
		{
			int i = 0;
			foreach (INode n in nodes)
			{
				if (!ShowNotes && n.Parent != null && n.Flavor.AsEnum == NodeFlavor.Note)
					continue;
				Line l = new Line { Node = n, Level = level, Number = prefix + ++i };
				lines.Add(l);
				Add(lines, n.Children, level + 1, l.Number + ".");
			}
		}

		string Prefix(Line l)
		{
			string s = UseNumbers && l.Number != null ? l.Number + " " : "";
			if (ShowLabels)
				s += Canvas.Label(l.Node.Flavor.AsEnum) + ": ";
			return s;
		}
	}
}
