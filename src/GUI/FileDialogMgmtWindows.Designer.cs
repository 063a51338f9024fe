namespace Ixrorio.GUI
{
    partial class FileDialogMgmtWindows
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileDialogMgmtWindows));
            this.dialogList = new Ixrorio.Dialogs.DialogList(this.components);
            this.ProxySettingsError = new Ixrorio.Dialogs.Dialog(this.components);
            this.ErrorStartingRationale = new Ixrorio.Dialogs.Dialog(this.components);
            this.ErrorUploadingToHive = new Ixrorio.Dialogs.Dialog(this.components);
            this.ErrorEmailHiveLink = new Ixrorio.Dialogs.Dialog(this.components);
            this.RecoverFiles = new Ixrorio.Dialogs.Dialog(this.components);
            this.UnableToRecover = new Ixrorio.Dialogs.Dialog(this.components);
            this.PowerPointExportFailed = new Ixrorio.Dialogs.Dialog(this.components);
            this.FailedToDeleteBackup = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog SaveOnClose = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog ProcessNotKilled = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog RevertToSaved = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.ExceptionDialog LicenseVerificationError = new Ixrorio.Dialogs.ExceptionDialog();
            Ixrorio.Dialogs.Dialog RecoveryError = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.ExceptionDialog ExceptionExampleTemplateMismatch = new Ixrorio.Dialogs.ExceptionDialog();
            Ixrorio.Dialogs.ExceptionDialog ExceptionGuidanceFileMissing = new Ixrorio.Dialogs.ExceptionDialog();
            Ixrorio.Dialogs.ExceptionDialog ExceptionTemplateInvalid = new Ixrorio.Dialogs.ExceptionDialog();
            Ixrorio.Dialogs.ExceptionDialog InvalidRationaleFileException = new Ixrorio.Dialogs.ExceptionDialog();
            Ixrorio.Dialogs.Dialog CouldNotOpenFile = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog ErrorExportingEssay = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog ErrorWritingEssayFile = new Ixrorio.Dialogs.Dialog(this.components);
            Ixrorio.Dialogs.Dialog ErrorLoadingImageFile = new Ixrorio.Dialogs.Dialog(this.components);
            // 
            // SaveOnClose
            // 
            SaveOnClose.Buttons = System.Windows.Forms.MessageBoxButtons.YesNoCancel;
            resources.ApplyResources(SaveOnClose, "SaveOnClose");
            SaveOnClose.Icon = System.Windows.Forms.MessageBoxIcon.Question;
            SaveOnClose.Name = "SaveOnClose";
            SaveOnClose.Tag = null;
            // 
            // ProcessNotKilled
            // 
            resources.ApplyResources(ProcessNotKilled, "ProcessNotKilled");
            ProcessNotKilled.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
            ProcessNotKilled.Name = "ProcessNotKilled";
            ProcessNotKilled.Tag = null;
            // 
            // RevertToSaved
            // 
            RevertToSaved.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
            resources.ApplyResources(RevertToSaved, "RevertToSaved");
            RevertToSaved.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            RevertToSaved.Name = "RevertToSaved";
            RevertToSaved.Tag = null;
            // 
            // LicenseVerificationError
            // 
            resources.ApplyResources(LicenseVerificationError, "LicenseVerificationError");
            LicenseVerificationError.Name = "LicenseVerificationError";
            LicenseVerificationError.Tag = null;
            // 
            // RecoveryError
            // 
            resources.ApplyResources(RecoveryError, "RecoveryError");
            RecoveryError.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
            RecoveryError.Name = "RecoveryError";
            RecoveryError.Tag = null;
            // 
            // ExceptionExampleTemplateMismatch
            // 
            resources.ApplyResources(ExceptionExampleTemplateMismatch, "ExceptionExampleTemplateMismatch");
            ExceptionExampleTemplateMismatch.Name = "ExceptionExampleTemplateMismatch";
            ExceptionExampleTemplateMismatch.Tag = null;
            // 
            // ExceptionGuidanceFileMissing
            // 
            resources.ApplyResources(ExceptionGuidanceFileMissing, "ExceptionGuidanceFileMissing");
            ExceptionGuidanceFileMissing.Name = "ExceptionGuidanceFileMissing";
            ExceptionGuidanceFileMissing.Tag = null;
            // 
            // ExceptionTemplateInvalid
            // 
            resources.ApplyResources(ExceptionTemplateInvalid, "ExceptionTemplateInvalid");
            ExceptionTemplateInvalid.Name = "ExceptionTemplateInvalid";
            ExceptionTemplateInvalid.Tag = null;
            // 
            // InvalidRationaleFileException
            // 
            resources.ApplyResources(InvalidRationaleFileException, "InvalidRationaleFileException");
            InvalidRationaleFileException.Name = "InvalidRationaleFileException";
            InvalidRationaleFileException.Tag = null;
            // 
            // CouldNotOpenFile
            // 
            resources.ApplyResources(CouldNotOpenFile, "CouldNotOpenFile");
            CouldNotOpenFile.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
            CouldNotOpenFile.Name = "CouldNotOpenFile";
            CouldNotOpenFile.Tag = null;
            // 
            // ErrorExportingEssay
            // 
            resources.ApplyResources(ErrorExportingEssay, "ErrorExportingEssay");
            ErrorExportingEssay.Icon = System.Windows.Forms.MessageBoxIcon.Hand;
            ErrorExportingEssay.Name = "ErrorExportingEssay";
            ErrorExportingEssay.Tag = null;
            // 
            // ErrorWritingEssayFile
            // 
            resources.ApplyResources(ErrorWritingEssayFile, "ErrorWritingEssayFile");
            ErrorWritingEssayFile.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            ErrorWritingEssayFile.Name = "ErrorWritingEssayFile";
            ErrorWritingEssayFile.Tag = null;
            // 
            // ErrorLoadingImageFile
            // 
            resources.ApplyResources(ErrorLoadingImageFile, "ErrorLoadingImageFile");
            ErrorLoadingImageFile.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            ErrorLoadingImageFile.Name = "ErrorLoadingImageFile";
            ErrorLoadingImageFile.Tag = null;
            // 
            // dialogList
            // 
            this.dialogList.Dialogs.AddRange(new Ixrorio.Dialogs.Dialog[] {
            SaveOnClose,
            ProcessNotKilled,
            RevertToSaved,
            LicenseVerificationError,
            RecoveryError,
            ExceptionExampleTemplateMismatch,
            ExceptionGuidanceFileMissing,
            ExceptionTemplateInvalid,
            InvalidRationaleFileException,
            CouldNotOpenFile,
            ErrorExportingEssay,
            ErrorWritingEssayFile,
            ErrorLoadingImageFile,
            this.ProxySettingsError,
            this.ErrorStartingRationale,
            this.ErrorUploadingToHive,
            this.ErrorEmailHiveLink,
            this.RecoverFiles,
            this.UnableToRecover,
            this.PowerPointExportFailed,
            this.FailedToDeleteBackup});
            this.dialogList.Tag = null;
            // 
            // ProxySettingsError
            // 
            resources.ApplyResources(this.ProxySettingsError, "ProxySettingsError");
            this.ProxySettingsError.Icon = System.Windows.Forms.MessageBoxIcon.Asterisk;
            this.ProxySettingsError.Name = "ProxySettingsError";
            this.ProxySettingsError.Tag = null;
            // 
            // ErrorStartingRationale
            // 
            resources.ApplyResources(this.ErrorStartingRationale, "ErrorStartingRationale");
            this.ErrorStartingRationale.Name = "ErrorStartingRationale";
            this.ErrorStartingRationale.Tag = null;
            // 
            // ErrorUploadingToHive
            // 
            resources.ApplyResources(this.ErrorUploadingToHive, "ErrorUploadingToHive");
            this.ErrorUploadingToHive.Name = "ErrorUploadingToHive";
            this.ErrorUploadingToHive.Tag = null;
            // 
            // ErrorEmailHiveLink
            // 
            this.ErrorEmailHiveLink.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
            resources.ApplyResources(this.ErrorEmailHiveLink, "ErrorEmailHiveLink");
            this.ErrorEmailHiveLink.Name = "ErrorEmailHiveLink";
            this.ErrorEmailHiveLink.Tag = null;
            // 
            // RecoverFiles
            // 
            this.RecoverFiles.Buttons = System.Windows.Forms.MessageBoxButtons.YesNo;
            resources.ApplyResources(this.RecoverFiles, "RecoverFiles");
            this.RecoverFiles.Icon = System.Windows.Forms.MessageBoxIcon.Question;
            this.RecoverFiles.Name = "RecoverFiles";
            this.RecoverFiles.Tag = null;
            // 
            // UnableToRecover
            // 
            resources.ApplyResources(this.UnableToRecover, "UnableToRecover");
            this.UnableToRecover.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            this.UnableToRecover.Name = "UnableToRecover";
            this.UnableToRecover.Tag = null;
            // 
            // PowerPointExportFailed
            // 
            resources.ApplyResources(this.PowerPointExportFailed, "PowerPointExportFailed");
            this.PowerPointExportFailed.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            this.PowerPointExportFailed.Name = "PowerPointExportFailed";
            this.PowerPointExportFailed.Tag = null;
            // 
            // FailedToDeleteBackup
            // 
            resources.ApplyResources(this.FailedToDeleteBackup, "FailedToDeleteBackup");
            this.FailedToDeleteBackup.Icon = System.Windows.Forms.MessageBoxIcon.Exclamation;
            this.FailedToDeleteBackup.Name = "FailedToDeleteBackup";
            this.FailedToDeleteBackup.Tag = null;
        }

        #endregion

        public Ixrorio.Dialogs.DialogList dialogList;
        private Ixrorio.Dialogs.Dialog ProxySettingsError;
        private Ixrorio.Dialogs.Dialog ErrorStartingRationale;
        private Ixrorio.Dialogs.Dialog ErrorUploadingToHive;
        private Ixrorio.Dialogs.Dialog ErrorEmailHiveLink;
        private Ixrorio.Dialogs.Dialog RecoverFiles;
        private Ixrorio.Dialogs.Dialog UnableToRecover;
        private Ixrorio.Dialogs.Dialog PowerPointExportFailed;
        private Ixrorio.Dialogs.Dialog FailedToDeleteBackup;
    }
}
