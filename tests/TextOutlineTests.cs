/*
 * Builds a document with two maps and checks the text outline view's plain text and HTML under
 * several option combinations, including how far the current selection limits it, and then its
 * file export. A second test checks when an ExpandablePanel raises Expanding.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Utils;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Text;
using Xunit;

namespace Ixrorio.Tests
{
	public class TextOutlineTests
	{
		/// <summary>
		/// Ends with a trailing newline, as ToText does.
		/// </summary>
		static string Lines(params string[] lines) { return string.Join(Environment.NewLine, lines) + Environment.NewLine; }

		[Fact]
		public void OutlineOfTheCurrentMapFollowsTheOptionsAndIsExported()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			Settings.Folder = dir;
			MasterApp app = new MasterApp(new InstanceManager(new ScriptedDialogs()), new FakeGui());
			app.LoadFromPath(null);
			Workspace ws = app.Workspace;
			Node claim = ws.CreateMap(MapType.Argument, NodeFlavor.Contention, "Claim", Point.Empty);
			// The newline in the text becomes a space in plain text and <br> in HTML.
			Node reason = ws.AddChild(claim, -1, NodeFlavor.Reason, "Because\nof this");
			ws.AddChild(reason, -1, NodeFlavor.Objection, "But <no>");
			ws.AddChild(claim, -1, NodeFlavor.Note, "A note");
			ws.CreateMap(MapType.Argument, NodeFlavor.Contention, "Other map", new Point(400, 0));
			TextView view = new TextView(app, app.GetNewViewName(), new WebBrowser());

			// With a node of the first map selected, only that map is shown. The default options
			// give an unnumbered heading, numbered children, tab indents, notes and no labels.
			app.CurrentAbstraction = reason.Children[0];
			Assert.Equal(Lines("Claim", "1 Because of this", "\t1.1 But <no>", "2 A note"), view.ToText());

			// With notes hidden the note line disappears, and with numbers off the contention gets
			// a label but no number.
			view.ShowHeadings = view.ShowNotes = view.UseNumbers = false;
			view.ShowLabels = true;
			Assert.Equal(Lines("Contention: Claim", "\tReason: Because of this", "\t\tObjection: But <no>"), view.ToText());
			view.UseIndent = false;
			view.UseNumbers = true;
			// Without indent and with numbers on, the contention is numbered 1 and the depth shows
			// only in the numbers.
			Assert.Equal(Lines("1 Contention: Claim", "1.1 Reason: Because of this", "1.1.1 Objection: But <no>"), view.ToText());

			view.UseIndent = view.UseColor = true;
			string html = view.ToHtml();
			// The angle brackets in the text are escaped in HTML.
			Assert.Contains("<div style=\"margin-left:4em;color:#BE3228\">1.1.1 Objection: But &lt;no&gt;</div>", html);
			Assert.Contains("Because<br>of this", html);

			// With nothing selected the whole workspace is shown, so the second map is numbered 2.
			app.CurrentAbstraction = null;
			Assert.Contains("2 Contention: Other map", view.ToText());

			string text = Path.Combine(dir, "outline.txt"), page = Path.Combine(dir, "outline.html");
			// The file extension decides the format: .txt holds ToText and .html holds ToHtml.
			view.Export(text);
			view.Export(page);
			Assert.Equal(view.ToText(), File.ReadAllText(text));
			Assert.Equal(view.ToHtml(), File.ReadAllText(page));
		}

		[Fact]
		public void GroupPanelAsksForItsContentsOnceItIsOpenAndHasAGroup()
		{
			// Expanding fires only when the panel is open and has a group: opening without a group
			// asks nothing, setting the group asks once, closing does not ask, and reopening after
			// ClearContents asks again.
			ExpandablePanel panel = new ExpandablePanel(Color.White, Color.Gray, Color.White, Color.Black, null);
			int asked = 0;
			panel.Expanding += delegate { asked++; };
			panel.Expanded = true;
			Assert.Equal(0, asked);
			panel.Group = "basic";
			Assert.Equal(1, asked);
			panel.Controls.Add(new Label());
			panel.Expanded = false;
			Assert.Equal(1, asked);
			Assert.False(panel.IsEmpty);
			panel.ClearContents();
			Assert.True(panel.IsEmpty);
			panel.Expanded = true;
			Assert.Equal(2, asked);
		}
	}
}
