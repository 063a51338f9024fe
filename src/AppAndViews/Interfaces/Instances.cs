namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>Keeps the open windows, one document each, and the user's preferences.</summary>
    public interface IInstanceManager
    {
        IInstance[] GetOpenInstances();
        IUserPreferences UserPreferences { get; }
        /// <summary>The file dialogs and message boxes all windows share.</summary>
        IFileDialogMgmt Dialogs { get; }
        /// <summary>A window's document has opened (MasterApp's constructor calls it).</summary>
        void Add(IInstance instance);
        /// <summary>A window has closed; the preferences are written.</summary>
        void Remove(IInstance instance);
        /// <summary>Opens a new window on the document at path (null or "": a new document).</summary>
        void OpenInNewWindow(string path);
    }

    /// <summary>One open window and its document.</summary>
    public interface IInstance
    {
        string WindowsShortTitle { get; }
        IGui Gui { get; }
        void InteractiveOpen(string path, bool inNewWindow);
    }

    /// <summary>What a document's window offers the rest of the program.</summary>
    public interface IInstanceServices : IInstance
    {
        IDocumentType DocumentType { get; }
        string WindowsMainTitle { get; }
        string Filename { get; }
        bool IsDirty { get; }
        bool IsTitled { get; }
        IFileDialogMgmt Dialogs { get; }
        IxrorioDialogResult InteractiveClose();
        void CloseAndOpenAsUntitled(string path);
    }

    /// <summary>The kind of document: its file extension, resources and templates.</summary>
    public interface IDocumentType
    {
        string ResourceFolderName { get; }
        /// <summary>The extension without its dot.</summary>
        string FileExtension { get; }
        ITemplateManager TemplateManager { get; }
    }

    /// <summary>The files used last, most recent first.</summary>
    public interface IRecentFileList
    {
        int Count { get; }
        string this[int index] { get; }
        void Add(string path);
        void CullNonExistentFiles();
    }

    /// <summary>The user's settings, kept between runs.</summary>
    public interface IUserPreferences
    {
        string this[string key] { get; set; }
        int this[string key, int defaultValue] { get; }
        int FormWidth { get; set; }
        int FormHeight { get; set; }
        int FormLocationX { get; set; }
        int FormLocationY { get; set; }
        int WindowState { get; set; }
        bool PanelRightExpanded { get; set; }
        int PanelRightWidth { get; set; }
        bool PanelLeftExpanded { get; set; }
        bool TopRibbonExpanded { get; set; }
        string QatLayout { get; set; }
        System.Collections.Generic.List<string> RecentlyVisitedLinks { get; }
        IRecentFileList RecentlyUsedFiles { get; }
        void ResetFormSize();
        void ApplyTo(IAppGui app);
    }
}
