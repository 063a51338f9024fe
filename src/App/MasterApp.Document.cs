using System;
using System.IO;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel;

namespace Ixrorio.App
{
	/// <summary>The document's file: new, open, save, close with the save prompt, titles.</summary>
	partial class MasterApp
	{
		const string UNTITLED = "Untitled";
		string _path, _name = UNTITLED, _defaultScratchpad;

		static string Filter
		{
			get { return Constants.PRODUCT_NAME + " (*" + Constants.FILE_EXT + ")|*" + Constants.FILE_EXT; }
		}

		/// <summary>The file's path, or the untitled document's name.</summary>
		public string Filename { get { return _path ?? _name; } }
		public bool IsTitled { get { return _path != null; } }
		public bool IsDirty { get { return _commands.IsDirty; } }
		public string WindowsShortTitle { get { return (_path != null ? Path.GetFileName(_path) : _name) + (IsDirty ? "*" : ""); } }
		public string WindowsMainTitle { get { return WindowsShortTitle + " - " + Constants.PRODUCT_NAME; } }

		/// <summary>The document as saved: the workspace's script, then the window's own lines.</summary>
		public string ToScript()
		{
			return Script.Write(Workspace) + Gui.ToPersistance();
		}

		/// <summary>Opens the document at path without asking; null or "" makes a new untitled document.</summary>
		public void LoadFromPath(string path)
		{
			if (string.IsNullOrEmpty(path))
				Load("", null, UNTITLED);
			else
				Open(path, true);
		}

		public void NewDocument()
		{
			if (InteractiveClose() != IxrorioDialogResult.Cancel)
				Load("", null, UNTITLED);
		}

		/// <summary>Opens path (null or "": the one the user picks) here or in a new window.</summary>
		public void InteractiveOpen(string path, bool inNewWindow)
		{
			if (string.IsNullOrEmpty(path))
			{
				Dialogs.ShowFileOpenDialog(IsTitled ? Path.GetDirectoryName(_path) : "", "", Filter);
				if (Dialogs.LastDialogResult != IxrorioDialogResult.ok)
					return;
				path = Dialogs.LastPath;
			}
			if (inNewWindow)
				_instances.OpenInNewWindow(path);
			else if (InteractiveClose() != IxrorioDialogResult.Cancel)
				Open(path, true);
		}

		/// <summary>Opens a downloaded document as an untitled one, named after its file.</summary>
		public void CloseAndOpenAsUntitled(string path)
		{
			if (InteractiveClose() != IxrorioDialogResult.Cancel)
				Open(path, false);
		}

		/// <summary>Reopens a document's contents (e.g. after a crash) as an unsaved, untitled document.</summary>
		public void RecoverDocument(string contents, string filename, bool isTitled)
		{
			Load(contents, null, Path.GetFileName(filename));
			_commands.MakeDirty();
		}

		/// <summary>Asks to save a changed document; Cancel when the user cancels (also the save).</summary>
		public IxrorioDialogResult InteractiveClose()
		{
			if (!IsDirty)
				return IxrorioDialogResult.ok;
			Dialogs.ShowSaveOnCloseDialog(Filename);
			IxrorioDialogResult answer = Dialogs.LastDialogResult;
			if (answer == IxrorioDialogResult.yes && !Save())
				return IxrorioDialogResult.Cancel;
			return answer;
		}

		/// <summary>False when the user cancelled the Save As dialog.</summary>
		public bool Save()
		{
			if (!IsTitled)
				return SaveAs();
			Write(_path);
			return true;
		}

		public bool SaveAs()
		{
			Dialogs.ShowFileSaveAsDialog(IsTitled ? Path.GetDirectoryName(_path) : "", Path.GetFileNameWithoutExtension(Filename), Filter);
			if (Dialogs.LastDialogResult != IxrorioDialogResult.ok)
				return false;
			Write(Dialogs.LastPath);
			return true;
		}

		/// <summary>Writes the document, with the text of a box still being edited.</summary>
		void Write(string path)
		{
			if (CurrentView != null && CurrentView.InEditMode)
				CurrentView.ExitEditMode();
			File.WriteAllText(path, ToScript());
			_path = path;
			_instances.UserPreferences.RecentlyUsedFiles.Add(path);
			_commands.MarkSaved();
			RaiseRefreshGui();
		}

		/// <summary>Shows why a file cannot be opened, and then leaves the document as it was.</summary>
		void Open(string path, bool titled)
		{
			string script;
			try
			{
				script = File.ReadAllText(path);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Dialogs.ShowError("CouldNotOpenFile", path);
				return;
			}
			try
			{
				Load(script, titled ? path : null, Path.GetFileName(path));
			}
			catch (InvalidRationaleFileException e)
			{
				Dialogs.ShowException(e, path);
			}
		}

		/// <summary>Replaces the document with the script's; a malformed script throws before anything changes.</summary>
		void Load(string script, string path, string name)
		{
			string scratchpad;
			Workspace ws = Script.Read(script, out scratchpad);
			ws.Commands = _commands;
			Workspace = ws;
			_path = path;
			_name = name;
			if (_defaultScratchpad == null)
				_defaultScratchpad = Gui.GetScratchpadText();
			Gui.SetScratchpadText(scratchpad ?? _defaultScratchpad);
			_commands.Clear();
			if (path != null)
				_instances.UserPreferences.RecentlyUsedFiles.Add(path);
			CurrentAbstraction = null;
			OnRefreshAll(true);
			OnRefreshAllActions();
			RaiseRefreshGui();
		}
	}
}
