using System;
using System.IO;
using System.Linq;
using Ixrorio.AppAndViews;
using Ixrorio.SimpleModel;
using Keyoti.RapidSpell;
using Keyoti.RapidSpell.DialogViews;

namespace Ixrorio.Views.Fern
{
	/// <summary>Asks the window for the dialog the spell-check engine drives.</summary>
	public class CreateSpellCheckDialogEventArgs : EventArgs
	{
		public IDialogView Dialog { get; set; }
	}

	public partial class FernView
	{
		SpellCheckEngine _speller;
		Node[] _spelled;

		/// <summary>Raised by CheckSpelling for the dialog; with none set nothing is checked.</summary>
		public event EventHandler<CreateSpellCheckDialogEventArgs> CreateSpellCheckDialog;

		public bool CanCheckSpelling { get { return Editable && CurrentMap != null; } }

		/// <summary>
		/// Checks the texts of the current map's boxes (but locked ones) in tree order, selecting the
		/// box being checked; the changes are one undo step. Words added go to a file beside the settings.
		/// </summary>
		public void CheckSpelling()
		{
			CreateSpellCheckDialogEventArgs e = new CreateSpellCheckDialogEventArgs();
			if (CanCheckSpelling && CreateSpellCheckDialog != null)
				CreateSpellCheckDialog(this, e);
			if (e.Dialog == null)
				return;
			Control.EndEdit(true);
			_spelled = CurrentMap.DepthFirstOrdered(true).Cast<Node>().Where(n => !n.HeadingLocked).ToArray();
			if (_speller == null)
			{
				_speller = new SpellCheckEngine(Settings.Get("SpellingDictionary", "/usr/share/hunspell/en_US.dic"), Path.Combine(Settings.Folder, "words.txt"));
				_speller.Checking += i => Select(_spelled[i]);
				_speller.Changed += (i, text) =>
				{
					Workspace.SetText(_spelled[i], text);
					App.OnRefreshAll(true);
				};
			}
			using (e.Dialog as IDisposable)
			using (Block())
				_speller.Check(e.Dialog, _spelled.Select(n => n.Text), Control.FindForm());
		}
	}
}
