using System;
using System.Collections;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>The answer of one of the program's dialogs. Both spellings the callers use are here.</summary>
    public enum IxrorioDialogResult { ok, cancel, no, yes, OK = ok, Cancel = cancel }

    /// <summary>Thrown when a dialog gives an answer that has no IxrorioDialogResult.</summary>
    public class IxrorioDialogResultMappingException : Exception
    {
    }

    /// <summary>A named message box of the program.</summary>
    public interface IIxrorioDialog
    {
        string Name { get; set; }
        IWin32Window Owner { get; set; }
    }

    /// <summary>The named error, warning and question boxes.</summary>
    public interface IErrorDialogMgmt
    {
        void ShowSaveOnCloseDialog(string filename);
        void ShowRevertToSavedDialog();
        void ShowException(Exception exception, params string[] args);
        IxrorioDialogResult ShowError(string name, params string[] args);
        IIxrorioDialog GetErrorDialog(string name);
        void ShowWarning(string name, params string[] args);
        void ShowInformation(string name, params string[] args);
        string ShowSelectorDialog(string title, IEnumerable options);
    }

    /// <summary>The file dialogs, remembering what the user picked last.</summary>
    public interface IFileDialogMgmt : IErrorDialogMgmt
    {
        string LastDirectory { get; }
        string LastFilename { get; }
        string LastPath { get; }
        int LastFilterSelected { get; }
        ImageFormat LastImageFilterSelected { get; }
        IxrorioDialogResult LastDialogResult { get; }
        void ShowFileOpenDialog(string dir, string filename, string filter);
        void ShowFileSaveAsDialog(string dir, string filename, string filter);
        void ShowFileSaveAsDialog(string dir, string filename, string filter, int selectedIndex);
        void ShowFileOpenImageDialog(string dir, string fileName);
        void ShowFileSaveImageDialog(string dir, string fileName);
    }
}
