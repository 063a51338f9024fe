using System;
using System.Collections.Generic;
using System.Linq;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.App
{
	/// <summary>
	/// The application object of one window: its document (see MasterApp.Document.cs), the
	/// selection, the views and the refresh events they and the actions listen to.
	/// </summary>
	public partial class MasterApp : IAppGui, IMasterApp, IInstanceServices
	{
		readonly IInstanceManager _instances;
		readonly CommandManager _commands = new CommandManager();
		readonly RegistryViewFactories _factories = new RegistryViewFactories();
		readonly List<IView> _views = new List<IView>();
		readonly DocumentType _documentType = new DocumentType();
		INode _selection;
		int _viewCount;

		public MasterApp(IInstanceManager instances, IGui gui)
		{
			_instances = instances;
			Gui = gui;
			Finder = new ViewFinder(this);
			Workspace = new Workspace();
			Workspace.Commands = _commands;
			_commands.Changed += delegate
			{
				OnRefreshAll(true);
				OnRefreshAllActions();
			};
			_commands.DirtyChanged += delegate { RaiseRefreshGui(); };
			instances.Add(this);
			gui.FormClosed += delegate { instances.Remove(this); };
		}

		public event SelectionChangedHandler SelectionChanged;
		public event RefreshGuiEventHandler RefreshGui;
		/// <summary>The views redraw; with true they lay out again too.</summary>
		public event Action<bool> RefreshAll;
		/// <summary>The actions update their Enabled and Checked.</summary>
		public event EventHandler RefreshAllActions;

		public Workspace Workspace { get; private set; }
		public CommandManager CommandManager { get { return _commands; } }
		ICommandManager IMasterApp.CommandManager { get { return _commands; } }
		public IGui Gui { get; private set; }
		public IInstanceManager InstanceManager { get { return _instances; } }
		public IInstanceServices InstanceServices { get { return this; } }
		public IDocumentType DocumentType { get { return _documentType; } }
		public ITemplateManager TemplateMgr { get { return _documentType.TemplateManager; } }
		public IFileDialogMgmt Dialogs { get { return _instances.Dialogs; } }
		public IRegistryViewFactories RegistryViewFactories { get { return _factories; } }
		/// <summary>The view in the window's canvas area; the window sets it when it adds the view.</summary>
		public IView CurrentView { get; set; }
		/// <summary>The views that follow the current one (e.g. the text outline).</summary>
		public IList<IView> AlliedViews { get { return _views; } }
		/// <summary>Searches in the current view, when that view is an IStringFinder.</summary>
		public IStringFinder Finder { get; private set; }
		public bool IsWorkspaceEmpty { get { return Workspace.Roots.Count == 0; } }

		/// <summary>The selected box; the views set it.</summary>
		public INode CurrentAbstraction
		{
			get { return _selection; }
			set
			{
				if (_selection == value)
					return;
				_selection = value;
				if (SelectionChanged != null)
					SelectionChanged();
			}
		}

		public IMasterApp GetIMasterApp() { return this; }
		public INode[] GetRoots() { return Workspace.Roots.ToArray(); }
		public string GetNewViewName() { return "View" + ++_viewCount; }
		public void AddAlliedView(IView view) { _views.Add(view); }

		public void OnRefreshAll(bool layout)
		{
			if (RefreshAll != null)
				RefreshAll(layout);
		}

		public void OnRefreshAllActions()
		{
			if (RefreshAllActions != null)
				RefreshAllActions(this, EventArgs.Empty);
		}

		/// <summary>Sets a box's link in one undo step; a non-empty text also becomes the box's text.</summary>
		public void SetHyperlink(INode node, string text, string url, string description, bool openExternally)
		{
			using (_commands.Block())
			{
				if (!string.IsNullOrEmpty(text))
					Workspace.SetText(node, text);
				Workspace.SetHyperlink(node, url, description, openExternally);
			}
		}

		public void OpenExternalProductFile(IExternalFile file)
		{
			if (file != null && file.CanBeLoaded)
				InteractiveOpen(file.Path, false);
		}

		void RaiseRefreshGui()
		{
			if (RefreshGui != null)
				RefreshGui(WindowsMainTitle);
		}

		class ViewFinder : IStringFinder
		{
			readonly MasterApp _app;

			public ViewFinder(MasterApp app) { _app = app; }

			IStringFinder View { get { return _app.CurrentView as IStringFinder ?? Nothing; } }
			public string Text { set { View.Text = value; } }
			public bool MatchCase { set { View.MatchCase = value; } }
			public bool HighlightAll { set { View.HighlightAll = value; } }
			public bool CanFind { get { return View.CanFind; } }
			public void Find(bool forward) { View.Find(forward); }
			public void Highlight() { View.Highlight(); }

			static readonly IStringFinder Nothing = new NoFinder();
		}

		class NoFinder : IStringFinder
		{
			public string Text { set { } }
			public bool MatchCase { set { } }
			public bool HighlightAll { set { } }
			public bool CanFind { get { return false; } }
			public void Find(bool forward) { }
			public void Highlight() { }
		}
	}

	/// <summary>The view factories, by name.</summary>
	public class RegistryViewFactories : IRegistryViewFactories
	{
		readonly Dictionary<string, IFactoryForView> _factories = new Dictionary<string, IFactoryForView>();

		public void Add(string name, IFactoryForView factory) { _factories[name] = factory; }

		/// <summary>null for an unknown name.</summary>
		public IFactoryForView Get(string name)
		{
			IFactoryForView factory;
			return _factories.TryGetValue(name, out factory) ? factory : null;
		}
	}
}
