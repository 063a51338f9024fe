// Stands in for the spell-checking branch's file of this name, which replaces it when that branch lands.
using System;

namespace Ixrorio.Views.Fern
{
	/// <summary>Asks the window for the spell-check dialog.</summary>
	public class CreateSpellCheckDialogEventArgs : EventArgs
	{
		public object Dialog { get; set; }
	}

	public partial class FernView
	{
		public event EventHandler<CreateSpellCheckDialogEventArgs> CreateSpellCheckDialog;
	}
}

namespace Ixrorio.GUI.Forms
{
	/// <summary>The spelling dialog's place until spell checking lands.</summary>
	public class SpellChecker : DevComponents.DotNetBar.Office2007Form
	{
	}
}
