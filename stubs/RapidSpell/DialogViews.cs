// Stands in for the commercial Keyoti RapidSpell spell-check engine: the dialog view the engine drives
// and the handler its events go to, as the program's SpellChecker dialog implements and wires them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Keyoti.RapidSpell.DialogViews
{
	/// <summary>A spell-check dialog: shows the word in its sentence and the suggestions.</summary>
	public interface IDialogView
	{
		string Title { get; set; }
		string NotInDictionaryLabelText { get; set; }
		string SuggestionsLabelText { get; set; }
		bool ShowOptionsButton { get; set; }
		bool ChangeButtonEnabled { get; set; }
		bool ChangeAllButtonEnabled { get; set; }
		bool UndoButtonEnabled { get; set; }
		/// <summary>A list of strings.</summary>
		object SuggestionsListItems { get; set; }
		/// <summary>Null when nothing is selected.</summary>
		string SuggestionsListSelectedItem { get; }
		void SuggestionsListDeselect();
		void IgnoreButtonSelect();
		/// <summary>Shows word, editable, between the rest of its sentence.</summary>
		void SetQuery(string beforeSentence, string word, string afterSentence);
		/// <summary>The word as the user has edited it.</summary>
		string GetQueryCorrection();
		void RegisterEvents(IDialogViewEventHandler handler);
		void UnregisterEvents(IDialogViewEventHandler handler);
		DialogResult ShowDialog(object owner);
		DialogResult ShowMessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon);
		void Close();
		void Show();
		DialogResult ShowDialog();
		bool IsDisposed { get; }
		Point Location { get; set; }
		bool Visible { get; set; }
	}

	/// <summary>What the dialog's controls report to the engine.</summary>
	public interface IDialogViewEventHandler
	{
		void DialogView_QueryTextBoxEnter(object sender, EventArgs e);
		void DialogView_UserNeedsSuggestionsChanged(object sender, EventArgs e);
		void DialogView_Load(object sender, EventArgs e);
		void DialogView_IgnoreButtonClick(object sender, EventArgs e);
		void DialogView_IgnoreAllButtonClick(object sender, EventArgs e);
		void DialogView_AddButtonClick(object sender, EventArgs e);
		void DialogView_ChangeButtonClick(object sender, EventArgs e);
		void DialogView_ChangeAllButtonClick(object sender, EventArgs e);
		void DialogView_CancelButtonClick(object sender, EventArgs e);
		void DialogView_QueryTextBoxTextChanged(object sender, EventArgs e);
		void DialogView_SuggestionsListDoubleClick(object sender, EventArgs e);
		void DialogView_Closing(object sender, CancelEventArgs e);
		void DialogView_OptionsButtonClick(object sender, EventArgs e);
		void DialogView_UndoButtonClick(object sender, EventArgs e);
	}
}
