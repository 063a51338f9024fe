using System;
using System.Drawing;
using System.Windows.Forms;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.AppAndViews.Interfaces
{
    public delegate void SelectionChangedHandler();
    public delegate void RefreshGuiEventHandler(string title);

    /// <summary>The window that shows a document.</summary>
    public interface IGui
    {
        Point Location { get; }
        int Width { get; }
        int Height { get; }
        event FormClosedEventHandler FormClosed;
        void ShowInBrowser(string url);
        void ShowIntroWizard();
        /// <summary>The window's own script lines, appended to the document's ("" or "\r\nSetScratchpadText(...)\r\n").</summary>
        string ToPersistance();
        string GetScratchpadText();
        /// <summary>Gives a loaded document's scratchpad (its SetScratchpadText line) to the window.</summary>
        void SetScratchpadText(string text);
        void ApplyUserPreferences(IUserPreferences preferences);
        // The window's own jobs that actions run.
        void ShowFind();
        void FullScreenToggle();
        void ShowHyperlinkEditor();
        void ShowImageExportWizard();
        void ShowWebBundleExportWizard();
        void ShowBuildPanel(bool show);
        void ShowTextPanel(bool show);
        /// <summary>True when the licence was activated.</summary>
        bool ShowActivationDialog();
        /// <summary>Closes the window, asking to save a changed document.</summary>
        void InteractiveExit();
    }

    /// <summary>What every application object offers: its window manager and its document's services.</summary>
    public interface IAppBase
    {
        IInstanceManager InstanceManager { get; }
        IInstanceServices InstanceServices { get; }
    }

    /// <summary>The application object as the window sees it.</summary>
    public interface IAppGui : IAppBase
    {
        event SelectionChangedHandler SelectionChanged;
        event RefreshGuiEventHandler RefreshGui;
        IMasterApp GetIMasterApp();
        IRegistryViewFactories RegistryViewFactories { get; }
        void LoadFromPath(string path);
        IView CurrentView { get; }
        bool IsWorkspaceEmpty { get; }
        INode CurrentAbstraction { get; }
        void RecoverDocument(string contents, string filename, bool isTitled);
    }

    /// <summary>The document's commands: every change of the model runs inside a block.</summary>
    public interface ICommandManager
    {
        bool IsMidBlock { get; }
        void MakeDirty();
    }

    /// <summary>The application object as the views see it.</summary>
    public interface IMasterApp
    {
        IStringFinder Finder { get; }
        void OnRefreshAll(bool layout);
        void OnRefreshAllActions();
        ICommandManager CommandManager { get; }
        void OpenExternalProductFile(IExternalFile file);
        INode[] GetRoots();
    }

    /// <summary>A file dragged onto the window.</summary>
    public interface IExternalFile
    {
        string Path { get; }
        bool CanBeLoaded { get; }
    }

    /// <summary>Searches the box texts for the find bar.</summary>
    public interface IStringFinder
    {
        string Text { set; }
        bool MatchCase { set; }
        bool HighlightAll { set; }
        bool CanFind { get; }
        void Find(bool forward);
        void Highlight();
    }
}
