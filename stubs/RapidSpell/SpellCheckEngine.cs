// Stands in for the commercial Keyoti RapidSpell spell-check engine: checks texts through a dialog view,
// handing the checking and suggestions to WeCantSpell.Hunspell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Keyoti.RapidSpell.DialogViews;
using WeCantSpell.Hunspell;

namespace Keyoti.RapidSpell
{
	/// <summary>
	/// Checks texts word by word through a dialog view: each word the dictionary lacks is shown in its
	/// sentence with suggestions, to be ignored, added to the user dictionary or changed. Checking tells
	/// which text the shown word is in; Changed gives each changed text (its index, its new text).
	/// </summary>
	public class SpellCheckEngine : IDialogViewEventHandler
	{
		const string TITLE = "Spelling";
		static readonly Regex Word = new Regex(@"\p{L}+(?:['’]\p{L}+)*");
		static readonly char[] Ends = { '.', '!', '?', '\n' };
		readonly WordList _words;
		readonly string _userFile;
		IDialogView _view;
		string[] _texts;
		int _index, _pos, _start;
		string _word;
		HashSet<string> _ignored;
		Dictionary<string, string> _changeAll;
		Stack<Action> _undo;

		/// <summary>dictionary: a Hunspell .dic with its .aff beside it; userFile: the words added, one a line.</summary>
		public SpellCheckEngine(string dictionary, string userFile)
		{
			_words = WordList.CreateFromFiles(dictionary);
			_userFile = userFile;
			if (File.Exists(userFile))
				foreach (string w in File.ReadAllLines(userFile))
					_words.Add(w);
		}

		public event Action<int> Checking;
		public event Action<int, string> Changed;

		/// <summary>Checks the texts in order, the view shown modal over owner; returns when done or cancelled.</summary>
		public void Check(IDialogView view, IEnumerable<string> texts, object owner)
		{
			_view = view;
			_texts = texts.ToArray();
			_index = _pos = 0;
			_ignored = new HashSet<string>();
			_changeAll = new Dictionary<string, string>();
			_undo = new Stack<Action>();
			view.Title = TITLE;
			view.NotInDictionaryLabelText = "Not in dictionary:";
			view.SuggestionsLabelText = "Suggestions:";
			view.ShowOptionsButton = false;
			if (!Advance())
			{
				Complete();
				return;
			}
			view.RegisterEvents(this);
			try
			{
				view.ShowDialog(owner);
			}
			finally
			{
				view.UnregisterEvents(this);
			}
		}

		/// <summary>Moves to the next word the dictionary lacks, making the Change All changes on the way; false at the end.</summary>
		bool Advance()
		{
			for (; _index < _texts.Length; _index++, _pos = 0)
				for (Match m; (m = Word.Match(_texts[_index], _pos)).Success; )
				{
					string to;
					_start = m.Index;
					_word = m.Value;
					_pos = _start + _word.Length;
					if (_changeAll.TryGetValue(_word, out to))
						Replace(to);
					else if (!_ignored.Contains(_word) && !_words.Check(_word))
						return true;
				}
			return false;
		}

		void Next()
		{
			if (Advance())
				Show();
			else
			{
				Complete();
				_view.Close();
			}
		}

		void Complete() { _view.ShowMessageBox("The spelling check is complete.", TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information); }

		/// <summary>Shows the word with the rest of its sentence, and its suggestions.</summary>
		void Show()
		{
			if (Checking != null)
				Checking(_index);
			string t = _texts[_index];
			int s = _start == 0 ? 0 : t.LastIndexOfAny(Ends, _start - 1) + 1, e = t.IndexOfAny(Ends, _pos);
			while (char.IsWhiteSpace(t[s]))
				s++;
			e = e < 0 ? t.Length : e + (t[e] == '\n' ? 0 : 1);
			_view.SetQuery(t.Substring(s, _start - s), _word, t.Substring(_pos, e - _pos));
			List<string> suggestions = _words.Suggest(_word).ToList();
			_view.SuggestionsListItems = suggestions;
			_view.ChangeButtonEnabled = _view.ChangeAllButtonEnabled = suggestions.Count > 0;
			_view.UndoButtonEnabled = _undo.Count > 0;
			_view.IgnoreButtonSelect();
		}

		void Replace(string to)
		{
			string t = _texts[_index];
			_texts[_index] = t.Substring(0, _start) + to + t.Substring(_pos);
			_pos = _start + to.Length;
			if (Changed != null)
				Changed(_index, _texts[_index]);
		}

		/// <summary>The suggestion selected, else the word as edited; null when that is the word itself.</summary>
		string Replacement()
		{
			string to = _view.SuggestionsListSelectedItem ?? _view.GetQueryCorrection();
			return to == _word ? null : to;
		}

		/// <summary>Remembers how to come back to the word shown, and also undoes what also undoes.</summary>
		void Save(Action also = null)
		{
			string[] texts = (string[])_texts.Clone();
			int index = _index, start = _start;
			HashSet<string> ignored = new HashSet<string>(_ignored);
			Dictionary<string, string> changeAll = new Dictionary<string, string>(_changeAll);
			_undo.Push(delegate
			{
				for (int i = 0; i < texts.Length; i++)
					if (texts[i] != _texts[i])
					{
						_texts[i] = texts[i];
						if (Changed != null)
							Changed(i, texts[i]);
					}
				_index = index;
				_pos = start;
				_ignored = ignored;
				_changeAll = changeAll;
				if (also != null)
					also();
			});
		}

		public void DialogView_Load(object sender, EventArgs e) { Show(); }

		public void DialogView_IgnoreButtonClick(object sender, EventArgs e)
		{
			Save();
			Next();
		}

		public void DialogView_IgnoreAllButtonClick(object sender, EventArgs e)
		{
			Save();
			_ignored.Add(_word);
			Next();
		}

		public void DialogView_AddButtonClick(object sender, EventArgs e)
		{
			string word = _word;
			Save(delegate
			{
				_words.Remove(word);
				File.WriteAllLines(_userFile, File.ReadAllLines(_userFile).Where(w => w != word));
			});
			_words.Add(word);
			Directory.CreateDirectory(Path.GetDirectoryName(_userFile));
			File.AppendAllText(_userFile, word + Environment.NewLine);
			Next();
		}

		public void DialogView_ChangeButtonClick(object sender, EventArgs e) { Change(false); }

		public void DialogView_ChangeAllButtonClick(object sender, EventArgs e) { Change(true); }

		public void DialogView_SuggestionsListDoubleClick(object sender, EventArgs e) { Change(false); }

		void Change(bool all)
		{
			string to = Replacement();
			if (to == null)
				return;
			Save();
			if (all)
				_changeAll[_word] = to;
			Replace(to);
			Next();
		}

		public void DialogView_UndoButtonClick(object sender, EventArgs e)
		{
			if (_undo.Count == 0)
				return;
			_undo.Pop()();
			Next();
		}

		public void DialogView_CancelButtonClick(object sender, EventArgs e) { _view.Close(); }

		/// <summary>An edited word takes the place of the suggestions.</summary>
		public void DialogView_QueryTextBoxTextChanged(object sender, EventArgs e)
		{
			if (_view.GetQueryCorrection() == _word)
				return;
			_view.SuggestionsListDeselect();
			_view.ChangeButtonEnabled = _view.ChangeAllButtonEnabled = true;
		}

		public void DialogView_QueryTextBoxEnter(object sender, EventArgs e) { }
		public void DialogView_UserNeedsSuggestionsChanged(object sender, EventArgs e) { }
		public void DialogView_OptionsButtonClick(object sender, EventArgs e) { }
		public void DialogView_Closing(object sender, CancelEventArgs e) { }
	}
}
