/*
 * Wraps the WinForms open and save-as file dialogs and records the outcome of the last one shown,
 * so callers call a Show method and then read the Last* properties. Each file dialog call fills in
 * directory, name and filter, shows the dialog, and copies the chosen path into the shared fields
 * only when the user confirms. LastDialogResult is written after every file dialog and after the
 * save-on-close and revert prompts. The class also shows named dialogs looked up in dialogList,
 * picks a message box implementation by OS version, and offers a simple list selector.
 */
using System;
using System.ComponentModel;
using System.IO;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using DesignByContract;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Ixrorio.GUI
{
    public partial class FileDialogMgmtWindows : System.ComponentModel.Component, IFileDialogMgmt
    {
        /// <summary>
        /// One instance of each dialog is reused for every call; SetDialogFileAndDir overwrites its
        /// name, directory, filter and index each time.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog _dialogFileOpen;
        private System.Windows.Forms.SaveFileDialog _dialogFileSaveAs;

        /// <summary>
        /// These change only when a file dialog returns OK, so after a Cancel they still hold the
        /// previous confirmed selection.
        /// </summary>
        private string _lastDirectory;
        private string _lastFilename;
        private string _lastPath;
        private int _lastFilterSelected;
        /// <summary>
        /// Written only by ShowFileSaveImageDialog, and only on OK.
        /// </summary>
        private ImageFormat _lastImageFilterSelected;

        /// <summary>
        /// Not touched by ShowError, ShowWarning, ShowInformation, ShowException or
        /// ShowSelectorDialog.
        /// </summary>
        private IxrorioDialogResult _lastDialogResult;

        public FileDialogMgmtWindows()
        {
            InitializeComponent();

            _dialogFileOpen = new System.Windows.Forms.OpenFileDialog();
            _dialogFileSaveAs = new System.Windows.Forms.SaveFileDialog();

            SetUsefulDialogProperties(_dialogFileOpen);
            // Only the open dialog demands an existing file; save-as may name a new one.
            _dialogFileOpen.CheckFileExists = true;

            SetUsefulDialogProperties(_dialogFileSaveAs);
        }

        #region IFileDialogMgmt Members

        public string LastDirectory { get { return _lastDirectory; } }

        public string LastFilename { get { return _lastFilename; } }

        public string LastPath { get { return _lastPath; } }

        public int LastFilterSelected { get { return _lastFilterSelected; } }

        public ImageFormat LastImageFilterSelected { get { return _lastImageFilterSelected; } }

        public IxrorioDialogResult LastDialogResult
        {
            get { return _lastDialogResult; }
            private set { _lastDialogResult = value; }
        }

        public void ShowFileOpenDialog(string dir, string filename, string filter)
        {
            ShowDialog(_dialogFileOpen, dir, filename, filter);
        }

        public void ShowFileSaveAsDialog(string dir, string filename, string filter)
        {
            ShowDialog(_dialogFileSaveAs, dir, filename, filter);
        }

        /// <summary>
        /// selectedIndex goes straight into the one-based FilterIndex, while LastFilterSelected is
        /// zero-based, so re-selecting the last filter needs LastFilterSelected + 1.
        /// </summary>
        public void ShowFileSaveAsDialog(string dir, string filename, string filter, int selectedIndex)
        {
            ShowDialog(_dialogFileSaveAs, dir, filename, filter, selectedIndex);
        }

        public void ShowFileOpenImageDialog(string dir, string fileName)
        {
            ShowDialog(_dialogFileOpen, dir, fileName, GetImageFilters(true));
        }

        public void ShowFileSaveImageDialog(string dir, string fileName)
        {
            // This list must be in the same order as the string GetImageFilters(false) builds from
            // the same service, because the dialog's filter position indexes it. Picking the
            // second filter gives FilterIndex 2, _lastFilterSelected 1, and filters[1].Format.
            List<FilterImage> filters = Services.GetImageFilterOptions();
            ShowDialog(_dialogFileSaveAs, dir, fileName, GetImageFilters(false));
            // Guarded because after Cancel _lastFilterSelected may be left over from a different
            // dialog and filter list.
            if (_lastDialogResult == ConvertToIxrorio(DialogResult.OK))
            {
                _lastImageFilterSelected = filters[_lastFilterSelected].Format;
            }
        }

        private void ShowDialog(FileDialog fd, string dir, string filename, string filter)
        {
            ShowDialog(fd, dir, filename, filter, 0);
        }

        private void ShowDialog(FileDialog fd, string dir, string filename, string filter, int selectedFilterIndex)
        {
            SetDialogFileAndDir(fd, dir, filename, filter, selectedFilterIndex);
            // Blocks until the user closes the dialog.
            DialogResult result = fd.ShowDialog();
            if (result == DialogResult.OK)
            {
                UpdateLastValues(fd);
            }
            LastDialogResult = ConvertToIxrorio(result);
        }

        private void UpdateLastValues(FileDialog fd)
        {
            // All three come from the full path: for C:\maps\a.rtnl the name is a.rtnl and the
            // directory is C:\maps.
            _lastFilename = Path.GetFileName(fd.FileName);
            _lastDirectory = Path.GetDirectoryName(fd.FileName);
            _lastPath = fd.FileName;
            // FilterIndex is one-based; the stored value is zero-based so it can index a list
            // directly.
            _lastFilterSelected = fd.FilterIndex - 1;
        }

        private void SetUsefulDialogProperties(FileDialog dialog)
        {
            dialog.CheckPathExists = true;
            dialog.AddExtension = true;
            // With AddExtension set, a name typed without an extension can receive an extension
            // when the dialog returns, with rtnl as the default.
            dialog.DefaultExt = "rtnl";
        }

        private void SetDialogFileAndDir(FileDialog dialog, string dir, string filename, string filter)
        {
            SetDialogFileAndDir(dialog, dir, filename, filter, 0);
        }

        private void SetDialogFileAndDir(FileDialog dialog, string dir, string filename, string filter, int selectedFilterIndex)
        {
            dialog.FileName = filename;
            dialog.InitialDirectory = dir;
            dialog.Filter = filter;
            dialog.FilterIndex = selectedFilterIndex;
        }

        /// <summary>
        /// Translates the WinForms result into the application's own result enum so callers need no
        /// WinForms reference.
        /// </summary>
        private IxrorioDialogResult ConvertToIxrorio(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return IxrorioDialogResult.cancel;
                case DialogResult.No: return IxrorioDialogResult.no;
                case DialogResult.OK: return IxrorioDialogResult.ok;
                case DialogResult.Yes: return IxrorioDialogResult.yes;
                // Any button other than Cancel, No, OK or Yes throws, so dialogs offering Abort,
                // Retry or Ignore cannot be mapped. This also applies to the named message boxes
                // that pass through ConvertToIxrorio.
                default: throw new IxrorioDialogResultMappingException();
            }
        }

        #endregion IFileDialogMgmt Members

        #region IErrorDialogMgmt Members

        public void ShowSaveOnCloseDialog(string filename)
        {
            // Named dialogs are looked up by string key; the assert reports a missing entry
            // instead of failing later on a null reference.
            Ixrorio.Dialogs.Dialog saveOnCloseDialog = this.dialogList.Dialogs["SaveOnClose"];
            DBC.Assert(saveOnCloseDialog != null, "SaveOnClose dialog not found");
            this.LastDialogResult = ConvertToIxrorio(saveOnCloseDialog.Show(filename));
        }

        public void ShowRevertToSavedDialog()
        {
            Ixrorio.Dialogs.Dialog revertToSavedDialog = this.dialogList.Dialogs["RevertToSaved"];
            DBC.Assert(revertToSavedDialog != null, "RevertToSaved dialog not found");
            this.LastDialogResult = ConvertToIxrorio(revertToSavedDialog.Show());
        }

        public void ShowException(Exception exception, params string[] args)
        {
            // Exception dialogs are keyed by the runtime type's simple name, so an IOException
            // looks up "IOException"; a derived type needs its own entry, and the base type's
            // dialog is not used.
            string dialogName = exception.GetType().Name;
            Ixrorio.Dialogs.Dialog exceptionDialog = this.dialogList.Dialogs[dialogName];
            DBC.Assert(exceptionDialog != null, dialogName + " dialog not found" + Environment.NewLine + "Unexpected Exception: " + Environment.NewLine + exception.StackTrace);
            // The cast below relies on this assert holding.
            DBC.Assert(exceptionDialog is Ixrorio.Dialogs.ExceptionDialog, "Dialog not ExceptionDialog");
            ((Ixrorio.Dialogs.ExceptionDialog)exceptionDialog).Show(exception, args);
        }

        /// <summary>
        /// Returns the button pressed without storing it in LastDialogResult.
        /// </summary>
        public IxrorioDialogResult ShowError(String name, params string[] args)
        {
            return ShowMessage(name, args);
        }

        private IxrorioDialogResult ShowMessage(String name, params string[] args)
        {
            Ixrorio.Dialogs.Dialog dialog = this.dialogList.Dialogs[name];
            DBC.Require(dialog != null, name + "dialog not found");
            return ConvertToIxrorio(dialog.Show(args));
        }

        /// <summary>
        /// Hands back the dialog without showing it, leaving display to the caller.
        /// </summary>
        public IIxrorioDialog GetErrorDialog(string name)
        {
            Ixrorio.Dialogs.Dialog dialog = this.dialogList.Dialogs[name];
            DBC.Require(dialog != null, name + "dialog not found");
            return dialog;
        }

        public void ShowWarning(string name, params string[] args)
        {
            // Warning and information share the error path and discard the result.
            ShowMessage(name, args);
        }

        public void ShowInformation(string name, params string[] args)
        {
            ShowMessage(name, args);
        }

        private IxrorioDialogResult ShowMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            DialogResult result = DialogResult.OK;
            // Only major version 6 uses the standard MessageBox; every other version, older or
            // newer, goes to the DotNetBar MessageBoxEx.
            if (System.Environment.OSVersion.Version.Major == 6)
            {
                result = MessageBox.Show(message, caption, buttons, icon);
            }
            else
            {
                result = DevComponents.DotNetBar.MessageBoxEx.Show(message, caption, buttons, icon);
            }

            return ConvertToIxrorio(result);
        }

        /// <summary>
        /// Returns the selected entry's text on OK and null on any other result; the form is
        /// disposed by the using block in both cases.
        /// </summary>
        public string ShowSelectorDialog(string title, System.Collections.IEnumerable options)
        {
            using (SelectorDialog selector = new SelectorDialog())
            {
                selector.Text = title;
                // Each option is cast to string by the foreach, so a non-string element throws
                // InvalidCastException.
                foreach (string str in options)
                {
                    selector.listBox1.Items.Add(str);
                }
                DialogResult result = selector.ShowDialog();
                if (result == DialogResult.OK)
                {
                    return selector.listBox1.SelectedItem.ToString();
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion IErrorDialogMgmt Members

        /// <summary>
        /// With displayAll the result is a fixed localized filter string for opening; otherwise it
        /// joins the service's image filters with '|' in list order, which ShowFileSaveImageDialog
        /// depends on.
        /// </summary>
        private string GetImageFilters(bool displayAll)
        {
            string ret = "";
            if (displayAll)
            {
                //get All Image Filter
                ret += LocalizedString.IMAGE_FILTER + "|";
                // Pieces are joined with '|' and the last has none after it, so the string has no
                // empty trailing segment.
                ret += LocalizedString.BITMAP_FILTER + "|";
                ret += LocalizedString.JPEG_FILTER + "|";
                ret += LocalizedString.GIF_PNG_FILTER + "|";
                ret += LocalizedString.WMF_EMF_FILTER + "|";
                ret += LocalizedString.PNG_FILTER;
            }
            else
            {
                List<FilterImage> filters = Ixrorio.AppAndViews.Services.GetImageFilterOptions();
                // An empty filter list makes this index throw ArgumentOutOfRangeException.
                ret = filters[0].Filter;
                for (int i = 1; i < filters.Count; i++)
                {
                    ret += "|" + filters[i].Filter;
                }
            }
            return ret;
        }
    }
}
