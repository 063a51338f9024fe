using System;
using System.Collections.Generic;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.App
{
	/// <summary>Keeps the open windows (a MasterApp each), the dialogs they share and the user's preferences.</summary>
	public class InstanceManager : IInstanceManager
	{
		readonly List<IInstance> _open = new List<IInstance>();
		readonly UserPreferences _preferences = new UserPreferences();

		public InstanceManager(IFileDialogMgmt dialogs)
		{
			Dialogs = dialogs;
		}

		/// <summary>Makes and shows a main window on a document path (null: a new document). The program's start sets it.</summary>
		public Action<string> CreateWindow { get; set; }

		public IFileDialogMgmt Dialogs { get; private set; }
		public IUserPreferences UserPreferences { get { return _preferences; } }

		public IInstance[] GetOpenInstances() { return _open.ToArray(); }

		public void Add(IInstance instance) { _open.Add(instance); }

		public void Remove(IInstance instance)
		{
			_open.Remove(instance);
			_preferences.Save();
		}

		public void OpenInNewWindow(string path) { CreateWindow(path); }
	}
}
