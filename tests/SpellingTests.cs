/*
 * Tests the Fern view's spell check by giving it a scripted dialog through the view's
 * CreateSpellCheckDialog event. On ShowDialog, SpellView raises the handler's load event, then
 * invokes the handler's ButtonClick method for each queued click until the handler closes it. Each
 * time suggestions are set, it records the current query and first suggestion. Each test builds an
 * argument map and a note map, selects the map's last box and runs CheckSpelling, then compares
 * the queries, final message, selection, texts and saved script. One test instead drives the
 * suggestion list of the real SpellChecker form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.GUI.Forms;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;
using Keyoti.RapidSpell.DialogViews;
using Xunit;

namespace Ixrorio.Tests
{
	/// <summary>A dialog that clicks its buttons in order; notes each query ("before[word]after>first suggestion").</summary>
	class SpellView : IDialogView
	{
		public readonly List<string> Asked = new List<string>();
		public string Message;
		readonly Queue<string> _clicks;
		IDialogViewEventHandler _handler;
		List<string> _items;
		string _query, _word;
		bool _closed;

		public SpellView(params string[] clicks) { _clicks = new Queue<string>(clicks); }
		public string Title { get; set; }
		public string NotInDictionaryLabelText { get; set; }
		public string SuggestionsLabelText { get; set; }
		public bool ShowOptionsButton { get; set; }
		public bool ChangeButtonEnabled { get; set; }
		public bool ChangeAllButtonEnabled { get; set; }
		public bool UndoButtonEnabled { get; set; }
		public object SuggestionsListItems
		{
			get { return _items; }
			// Records one entry per suggestion list, as the sentence with the word in brackets,
			// then > and the first suggestion, for example We [recieve] rain here!>receive. An
			// empty list leaves nothing after >.
			set { _items = (List<string>)value; Asked.Add(_query + ">" + _items.FirstOrDefault()); }
		}
		/// <summary>
		/// Always acts as if the first suggestion is selected.
		/// </summary>
		public string SuggestionsListSelectedItem { get { return _items.FirstOrDefault(); } }
		public void SuggestionsListDeselect() { }
		public void IgnoreButtonSelect() { }
		public void SetQuery(string before, string word, string after) { _query = before + "[" + word + "]" + after; _word = word; }
		/// <summary>
		/// Returns the flagged word unchanged, as if nothing were typed in the query box.
		/// </summary>
		public string GetQueryCorrection() { return _word; }
		public void RegisterEvents(IDialogViewEventHandler handler) { _handler = handler; }
		public void UnregisterEvents(IDialogViewEventHandler handler) { _handler = null; }
		/// <summary>
		/// Runs the dialog synchronously, looking up each click name as
		/// DialogView_&lt;name&gt;ButtonClick on the handler interface. A click list shorter than
		/// the handler needs makes Dequeue throw, and an unknown name makes Invoke fail on a null
		/// method.
		/// </summary>
		public DialogResult ShowDialog(object owner)
		{
			_handler.DialogView_Load(this, EventArgs.Empty);
			while (!_closed)
				typeof(IDialogViewEventHandler).GetMethod("DialogView_" + _clicks.Dequeue() + "ButtonClick").Invoke(_handler, new object[] { this, EventArgs.Empty });
			return DialogResult.OK;
		}
		/// <summary>
		/// Keeps only the last message shown, such as the completion notice.
		/// </summary>
		public DialogResult ShowMessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon) { Message = message; return DialogResult.OK; }
		public void Close() { _closed = true; }
		public void Show() { }
		public DialogResult ShowDialog() { return ShowDialog(null); }
		public bool IsDisposed { get { return false; } }
		public Point Location { get; set; }
		public bool Visible { get; set; }
	}

	public class SpellingTests
	{
		readonly MasterApp _app;
		readonly FernView _view;
		SpellView _dialog;

		public SpellingTests()
		{
			Settings.Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			_app = new MasterApp(new InstanceManager(new ScriptedDialogs()), new FakeGui());
			_app.LoadFromPath(null);
			_view = (FernView)new FactoryFernView(_app, null, null, Color.White).CreateView().View;
			_app.CurrentView = _view;
			// The view asks for its dialog through this event when a check starts, so Check can
			// swap in a new SpellView before each run.
			_view.CreateSpellCheckDialog += (s, e) => e.Dialog = _dialog;
		}

		INode[] Map(params string[] texts)
		{
			// Makes the first text the contention and appends the rest as reasons at the end (-1).
			// A note map with misspelt text is added as well; its words never appear in Asked, so
			// the check does not reach that map.
			Node map = _app.Workspace.CreateMap(MapType.Argument, NodeFlavor.Contention, texts[0], Point.Empty);
			foreach (string t in texts.Skip(1))
				_app.Workspace.AddChild(map, -1, NodeFlavor.Reason, t);
			_app.Workspace.CreateMap(MapType.Note, NodeFlavor.Note, "Nott cheked", new Point(500, 0));
			// The selection sits on the last reason, yet the first query asked comes from the
			// contention.
			_view.Select(map.Children.Last());
			// Returns the map's boxes depth first, with the contention first, in the order the
			// tests index them.
			return map.DepthFirstOrdered(true).Cast<INode>().ToArray();
		}

		void Check(params string[] clicks)
		{
			_dialog = new SpellView(clicks);
			_view.CheckSpelling();
		}

		[Fact]
		public void MisspeltWordsAreAskedInTheirSentenceWithSuggestions()
		{
			INode[] boxes = Map("A claim. We recieve rain here!", "Rain", "Dogs barkk loudly");
			string before = _app.ToScript();
			// The first misspelling is queried with only the sentence that holds it, not the whole
			// box text. Ignoring both leaves the script unchanged and the last box checked
			// selected.
			Check("Ignore", "Ignore");
			Assert.Equal(new[] { "We [recieve] rain here!>receive", "Dogs [barkk] loudly>bark" }, _dialog.Asked);
			Assert.Equal("The spelling check is complete.", _dialog.Message);
			Assert.Same(boxes[2], _view.SelectedAbstraction);
			Assert.Equal(before, _app.ToScript());
		}

		[Fact]
		public void ChangeAllChangesEveryOccurrenceInOneUndoStep()
		{
			INode[] boxes = Map("Good beleive.", "More beleive", "No beleive");
			string before = _app.ToScript();
			// A single ChangeAll answers every occurrence: only the first is asked, all three
			// boxes change, and one Undo restores the script.
			Check("ChangeAll");
			Assert.Equal(new[] { "Good [beleive].>believe" }, _dialog.Asked);
			Assert.Equal(new[] { "Good believe.", "More believe", "No believe" }, boxes.Select(b => b.Text));
			Assert.Same(boxes[0], _view.SelectedAbstraction);
			_app.CommandManager.Undo();
			Assert.Equal(before, _app.ToScript());
		}

		[Fact]
		public void ClearingTheDialogsSuggestionsEmptiesItsList()
		{
			using (SpellChecker dialog = new SpellChecker())
			{
				dialog.SuggestionsListItems = new List<string> { "receive", "relieve" };
				dialog.SuggestionsListClear();
				// Finds the list by its control name, searching nested controls.
				Assert.Empty(((ListBox)dialog.Controls.Find("suggestionsList", true)[0]).Items);
			}
		}

		[Fact]
		public void IgnoreAllSkipsTheRestAndUndoComesBack()
		{
			INode[] boxes = Map("Bad beleive", "More beleive, recieve it");
			// IgnoreAll skips beleive in the second box, so recieve is asked next. Undo goes back
			// and asks beleive again, and Cancel ends with no completion message and the first box
			// selected.
			Check("IgnoreAll", "Undo", "Cancel");
			Assert.Equal(new[] { "Bad [beleive]>believe", "More beleive, [recieve] it>receive", "Bad [beleive]>believe" }, _dialog.Asked);
			Assert.Null(_dialog.Message);
			Assert.Same(boxes[0], _view.SelectedAbstraction);
		}
	}
}
