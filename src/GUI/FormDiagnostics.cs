/*
 * Builds and handles the crash dialog shown when the application hits an unhandled error. The
 * constructor gathers diagnostics into a text report, writes an invariant-culture copy to a log
 * file, and shows a short message with the full report hidden behind a toggle button. Each report
 * entry is built through GetDiagnostics, which runs a Block delegate and puts a failure text in
 * place of any value whose lookup throws, so one broken entry does not stop the rest. The Yes
 * button sends the report through the licensing service, or falls back to a MAPI mail dialog if
 * that fails. Both Yes and No then try to recover the open document and run a version check. A
 * static flag makes any later instance of this form kill the process once its report has been
 * logged.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.GUI.Forms;
using Ixrorio.GUI.Properties;
using Ixrorio.Licensing;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.GUI
{
    /// <summary>
    /// Diagnostics form.
    /// </summary>
    public class FormDiagnostics : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FormDiagnostics"/> class.
        /// </summary>
        /// <param name="form">The form.</param>
        /// <param name="e">The e.</param>
        public FormDiagnostics(
            FormMainRibbon form,
            Exception e)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the designer height of the
            // report box, and before HideError, which uses it for MaximumSize; for example, a box
            // height of 200 gives 343.
            this._idealMinHeight = 543 - RTB_Error.Height;
            _form = form;
            // An exception held by Canvas.InDragException wins over the one passed in, and it is
            // cleared so a later dialog does not report it again.
            _exception = Canvas.InDragException ?? e;
            Canvas.InDragException = null;
            L_Main.Text =
                LocalizedString.MESSAGE_DISPLAYING_ERROR_MESSAGEFormat(
                    AppAndViews.Constants.PRODUCT_NAME, 
                    GetDiagnostics("      {0}", 
                    delegate
                    {
                        // Runs inside GetDiagnostics, so a failure while reading the message gives
                        // the failure text instead of an exception thrown from the constructor.
                        return  _exception.Message;
                    }));
            L_HelpUs.Text = String.Format(L_HelpUs.Text, AppAndViews.Constants.PRODUCT_NAME);
            // Since ADD_SEPARATOR is true, !ADD_SEPARATOR passes false, so the on-screen report
            // has no closing '=' line; it uses the UI culture, while the log and the email use the
            // invariant culture.
            RTB_Error.Text = GenerateErrorReport(!ADD_SEPARATOR, Thread.CurrentThread.CurrentUICulture);
            // The button's designer text is saved as the "hide" label before HideError replaces it
            // with the "show" label; reversing these lines would lose the designer text.
            _showHideButtonHideText = B_ShowHideErrors.Text;
            _showHideButtonShowText = LocalizedString.View_Report;
            HideError();
            // Subscribed here in code, not in InitializeComponent, so the checkbox only affects
            // reports built after construction, such as the one sent from B_Yes_Click.
            cb_SendFileContents.CheckedChanged += new System.EventHandler(cb_SendFileContents_CheckedChanged);
            // Read after HideError has shrunk the form, so the minimum matches the collapsed
            // width.
            this.MinimumSize = new System.Drawing.Size(this.Width, this._idealMinHeight);
            // Logging comes before the first-time check, so even a repeat error that kills the
            // process is still written to the log.
            WriteToErrorLog();
            if (_firstTime)
            {
                _firstTime = false;
            }
            else
            {
                DieNow();
            }
        }
        
        
        #region Enums, constants and fields

        /// <summary>
        /// A fixed CRLF used for report layout, while GetDiagnostics ends each entry with
        /// Environment.NewLine.
        /// </summary>
        private const string NL = "\r\n";

        private string _showHideButtonHideText;
        private string _showHideButtonShowText;

        private bool _showError;

        /// <summary>
        /// True until the first error since running has been handled. On any
        /// later error the process is killed straight away, once the error
        /// has been written to the log.
        /// </summary>
        private static bool _firstTime = true;
        private FormMainRibbon _form;
        private System.Exception _exception;
        private bool _includeFileContents;

        /// <summary>
        /// Worked out once when the type initializes; the log file is created inside this folder.
        /// </summary>
        private static readonly string ERROR_LOG_DIRECTORY = Constants.CommonApplicationDataDirectory + "ErrorLog\\";

        /// <summary>
        /// Lets a report value be computed later, inside GetDiagnostics's try block, so an
        /// exception while fetching the value is caught there.
        /// </summary>
        public delegate string Block();
        #endregion
        
        private int _idealMinHeight = 250; // Will be recomputed in constructor.

        /// <summary>
        /// An instance field that stays true; callers pass it or its negation to
        /// GenerateErrorReport to pick whether the closing separator is added.
        /// </summary>
        private bool ADD_SEPARATOR = true;
        private void cb_SendFileContents_CheckedChanged(object sender, EventArgs e)
        {
            _includeFileContents = cb_SendFileContents.Checked;
        }

        private string Header
        {
            get
            {
                // A fixed-width timestamp, so each Header read has the same length, which
                // Separator relies on.
                string errorDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                return String.Format(Resources.ERROR_REPORT_ENTRY_HEADER, Constants.PRODUCT_NAME, errorDate);
            }
        }

        private string Separator
        {
            get
            {
                // Reads Header again, so the '=' line always has exactly as many characters as the
                // header text above it.
                return new String('=', Header.Length);
            }
        }

        private string GenerateErrorReport(bool addSeparator, CultureInfo culture)
        {
            string userFriendlyErrorReport = "";

            // Resources.Culture is switched for the length of the report so every resource label
            // comes out in the requested culture, and it is restored after the try/catch.
            CultureInfo originalCulture = Resources.Culture;
            Resources.Culture = culture;

            userFriendlyErrorReport = Header + NL + Separator + "\r\n\r\n";
            try
            {
                {
                    // Each entry is a format label plus a delegate; GetDiagnostics fills the
                    // label's first slot and ends the entry with a newline.
                    userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_VERSION, delegate
                    {
                        return AppAndViews.Constants.ProductVersion;
                    });
                    userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_OS, delegate()
                    {
                        return GetOSVersion();
                    });
                    userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_CULTURE, delegate()
                    {
                        return GetCultureName(culture);
                    });
                    userFriendlyErrorReport += NL;
                    userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_LAST_ACTION,
                        delegate()
                        {
                            return _form.ActionManager.LastAction.ActionName;
                        });
                    // Selection returns null if any step of the lookup throws, so a broken view is
                    // reported as "none" rather than failing.
                    INode element = Selection;
  
                        if (element == null)
                        {
                            userFriendlyErrorReport += string.Format(Resources.ERROR_REPORT_ENTRY_SELECTION,
                                Resources.ERROR_REPORT_ENTRY_SELECTION_NONE + NL);
                        }
                        else
                        {
                            string s = NL;
                            s += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_SELECTION_MAP_TYPE,
                                delegate()
                                {
                                    return element.MyMapType.ToString();
                                });
                            s += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_SELECTION_FLAVOR,
                                delegate()
                                {
                                    return element.Flavor.AsEnum.ToString();
                                });
                            s += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_SELECTION_IN_EDIT_MODE,
                                delegate()
                                {
                                    return _form.ActionManager.CurrentFernView.InEditMode.ToString();
                                });
                            userFriendlyErrorReport += string.Format(Resources.ERROR_REPORT_ENTRY_SELECTION, s);
                        }
                    // GetApp swallows lookup errors and returns null, in which case the workspace
                    // and mid-block entries are left out altogether.
                    IMasterApp app = GetApp();
                    
                    if (app != null)
                    {
                        userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_WORKSPACE_DETAILS,
                            delegate()
                            {
                                return GetWorkspaceDetails(app);
                            });
                        userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_MIDBLOCK,
                            delegate()
                            {
                                return app.CommandManager.IsMidBlock.ToString();
                            });
                    }
                }

                // The exception held by this form, not any error raised while building the report.
                userFriendlyErrorReport += GetExceptionSummary(_exception);

                userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_LICENSE, delegate()
                {
                    return _form.License.ToXml();
                });

                // True only while WriteToErrorLog builds the log copy, or after the user ticks the
                // checkbox.
                if (_includeFileContents)
                {
                    userFriendlyErrorReport += NL;
                    userFriendlyErrorReport += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_FILE_CONTENTS, delegate()
                    {
                        return FileContents;
                    });
                }

                if (addSeparator)
                {
                    userFriendlyErrorReport += Separator;
                }

                // Reached only if nothing above threw outside GetDiagnostics; the catch below
                // skips it.
                SplashScreen.CloseForm();
            }
            catch (Exception diagnosticsError)
            {
                // Any error not caught by a single entry ends the report here, followed by a
                // summary of that error in place of the missing sections.
                userFriendlyErrorReport += Resources.ERROR_REPORT_FAILURE_MESSAGE;
                userFriendlyErrorReport += NL;
                userFriendlyErrorReport += GetExceptionSummary(diagnosticsError);
            }

            Resources.Culture = originalCulture;
            return userFriendlyErrorReport;
        }

        /// <summary>
        /// Message and type go one per line, then a blank line, then the stack trace; since the
        /// trace spans several lines, AddCRsIfMultiline puts it on its own lines.
        /// </summary>
        private string GetExceptionSummary(Exception e)
        {
            string text = NL;
            text += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_EXCEPTION_MESSAGE, delegate()
            {
                return  e.Message;
            });
            text += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_EXCEPTION_TYPE, delegate()
            {
                return  e.GetType().ToString();
            });
            text += NL;
            text += GetDiagnostics(Resources.ERROR_REPORT_ENTRY_STACK_TRACE, delegate()
            {
                return  e.StackTrace;
            });
            return text;
        }

        
        
        /// <summary>
        /// Any exception while resolving the app becomes null, so callers only need a null check.
        /// </summary>
        private IMasterApp GetApp()
        {
            IMasterApp app = null;
            try
            {
                app = _form.App.GetIMasterApp();
            }
            catch
            {
                app = null;
            }
            return app;
        }

        /// <summary>
        /// Gives the root count followed by one 1-based line per root with its map type and the
        /// number of nodes yielded by a depth-first walk; for example, two roots give a "1" line
        /// and a "2" line.
        /// </summary>
        private string GetWorkspaceDetails(IMasterApp app)
        {
            string workspaceDetails;

            INode[] roots = app.GetRoots();
            workspaceDetails = string.Format(Resources.ERROR_REPORT_ENTRY_MAP_COUNT, roots.Length);
            for (int i = 0; i < roots.Length; i++)
            {
                INode node = roots[i];
                int count = 0;
                // The loop only counts how many nodes the enumeration yields; the nodes are not
                // used.
                foreach (INode map in node.DepthFirstOrdered(true))
                {
                    count++;
                }
                workspaceDetails += NL;
                workspaceDetails += String.Format(Resources.ERROR_REPORT_ENTRY_MAP_DETAILS, i + 1, node.MyMapType, count);
            }
            return workspaceDetails;
        }

        #region GUI button handlers

        private void B_ShowHideErrors_Click(object sender, EventArgs e)
        {
            // Show or hide the error report.
            if (_showError)
            {
                HideError();
            }
            else
            {
                ShowError();
            }
        }

        /// <summary>
        /// Shrinks the form by the box height and caps the height at _idealMinHeight so the
        /// collapsed dialog can't be stretched.
        /// </summary>
        private void HideError()
        {
            this.SuspendLayout();
            RTB_Error.Visible = false;
            // Paired with the increase in ShowError; the two must alternate, which _showError
            // ensures through the click handler.
            this.Height -= RTB_Error.Height;
            this.B_ShowHideErrors.Text = _showHideButtonShowText;
            this._showError = false;
            // Without a bottom anchor the hidden box does not follow height changes.
            this.RTB_Error.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);

            this.MaximumSize = new System.Drawing.Size(481, this._idealMinHeight);
            this.ResumeLayout();
        }

        /// <summary>
        /// Reverses HideError and also allows resizing, which the top and bottom anchors turn into
        /// growth of the report box.
        /// </summary>
        private void ShowError()
        {
            this.SuspendLayout();
            RTB_Error.Visible = true;
            this.Height += RTB_Error.Height;
            this.B_ShowHideErrors.Text = _showHideButtonHideText;
            this._showError = true;
            this.RTB_Error.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | ((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            // The box starts at height 0 and is anchored top and bottom, so it grows with the
            // form. The extra 100 pixels below give it its visible height.
            this.RTB_Error.Size = new System.Drawing.Size(440, 0);
            // A Size of 0,0 removes the upper limit, while the minimum keeps room for the 100
            // extra pixels added below.
            this.MinimumSize = new System.Drawing.Size(481, this._idealMinHeight + 100);
            this.MaximumSize = new System.Drawing.Size(0, 0);
            this.Size = new System.Drawing.Size(this.Width, this.Height + 100);
            this.ResumeLayout();
        }

        public static String EMAIL_SUBJECT
        {
            get
            {
                // The header resource is read in the invariant culture, so the subject does not
                // depend on the UI language. In B_Yes_Click its second slot receives the exception message
                // instead of a date.
                return Resources.ResourceManager.GetString("ERROR_REPORT_ENTRY_HEADER", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The form is hidden first so the send message or mail dialog is not drawn over it; the
        /// body is built as optional user email, a marker, the subject, another marker, the
        /// invariant-culture report, then the optional user description.
        /// </summary>
        private void B_Yes_Click(object sender, EventArgs e)
        {
            this.Hide();
            // The header's second slot gets the exception message here, so the subject names the
            // error instead of a time.
            String emailSubject = String.Format(EMAIL_SUBJECT, Constants.PRODUCT_NAME, _exception.Message);
            string bodyToSend = "";
            if (T_Email.Text.Trim().Length > 0)
            {
                bodyToSend += T_Email.Text + "--EMAIL-SEPERATOR--";
            }
            // Built afresh in the invariant culture, so a checkbox ticked after the dialog opened
            // now adds the document script.
            bodyToSend += emailSubject + "--SEPERATOR--\r\n\r\n" + GenerateErrorReport(!ADD_SEPARATOR, System.Globalization.CultureInfo.InvariantCulture);
            if (RTB_Description.Text.Trim().Length > 0)
            {
                bodyToSend += "\r\n\r\nUSER'S DESCRIPTION\r\n\r\n" + RTB_Description.Text + "\r\n\r\n";
            }

            try
            {
                // A proxy from the shared settings is passed on for the send.
                Licensing.IxrorioLicenseManager.SendErrorReport(bodyToSend, Services.ProxySettings.GetProxy());
                MessageBox.Show(Resources.ERROR_REPORT_SENT_MESSAGE, Resources.ERROR_REPORT_SENT_CAPTION, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception sendError)
            {
                // On any send failure the same body goes into a mail dialog, with the send error's
                // message appended so the recipient can see why the service failed.
                MapiMailMessage message = new MapiMailMessage();
                message.Subject = emailSubject;
                message.Recipients.Add("errorreports@vendor.example");
                message.Body = bodyToSend;
                message.Body += System.Environment.NewLine + System.Environment.NewLine + "Unable to send using WebService" + System.Environment.NewLine + "Exception: " + sendError.Message;
                message.ShowDialog();
            }

            // Runs whatever happened with the send, as in B_No_Click.
            TryRecoverDocument();
            CheckForLatestVersion();
        }

        private static void CheckForLatestVersion()
        {
            try
            {
                //  Don't report if we couldn't connect, we don't even know there was an error and,
                //  more importantly, they'll be even angrier that we dobule-popped them with the error reports!
                //  so set 'missingNewVersionOkay' to false
                LatestVersionCheckerService.Check(
                        !LatestVersionCheckerService.SHOW_IF_LATEST,
                        false);
            }
            catch
            {
                //  Ignore any failures in the latest version checker
                //  - a planned failure from an exception shouldn't disrupt the App not starting up if there are any failures (such as proxy errors, as happened with our initial preview).
            }
        }

        /// <summary>
        /// Skips sending but still recovers the document and checks the version, like B_Yes_Click.
        /// </summary>
        private void B_No_Click(object sender, EventArgs e)
        {
            this.Hide();
            TryRecoverDocument();
            CheckForLatestVersion();
        }

        /// <summary>
        /// Tries to save unsaved work through the app's recovery path; if that throws, it shows an
        /// error and kills the process.
        /// </summary>
        private void TryRecoverDocument()
        {
            try
            {
                Ixrorio.Views.Fern.ControllerNode.ClearInDecideMoveAction();
                if (_form.App.InstanceServices.IsDirty)
                {
                    bool isTitled = _form.App.InstanceServices.IsTitled;
                    string filename = _form.App.InstanceServices.Filename;
                    // The document is passed as the script text from FileContents, together with
                    // its current name and whether it has been saved under a title.
                    _form.App.RecoverDocument(FileContents, filename, isTitled);
                }
            }
            catch
            {
                // If any link in the app chain is missing, the app's dialog service can't be used,
                // so a plain MessageBox is shown instead.
                if (_form == null || _form.App == null || _form.App.InstanceServices == null || _form.App.InstanceManager == null)
                {
                    MessageBox.Show(LocalizedString.Critical_error_program_will_now_closeFormat(Constants.PRODUCT_NAME),
                    LocalizedString.Unable_to_recover, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    _form.App.InstanceServices.Dialogs.ShowError("RecoveryError");
                }
                // Killing the process skips normal shutdown, so nothing after this call runs.
                DieNow();
            }
        }

        private string FileContents
        {
            get
            {
                // The cast throws if the app is not a MasterApp; inside GenerateErrorReport that
                // is caught by GetDiagnostics and turned into the failure text.
                return ((Ixrorio.App.MasterApp)_form.App).ToScript();
            }
        }

        private string WithExtension(string backupPath)
        {
            string path = backupPath;
            if (!backupPath.EndsWith(_form.App.InstanceServices.DocumentType.FileExtension))
            {
                path += _form.App.InstanceServices.DocumentType.FileExtension;
            }
            return path;
        }

        private string BackupFilePath
        {
            get
            {
                string backupPath = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string shortName = _form.App.InstanceServices.WindowsShortTitle;
                if (shortName.Contains("~"))
                {
                    backupPath += "\\" + shortName;
                }
                else
                {
                    backupPath += "\\~" + shortName;
                }
                return backupPath.Replace("." + _form.App.InstanceServices.DocumentType.FileExtension, "");
            }
        }

        #endregion

        /// <summary>
        /// Any failure along the chain of form, action manager and view gives null.
        /// </summary>
        private INode Selection
        {
            get
            {
                try
                {
                    return _form.ActionManager.CurrentFernView.SelectedAbstraction;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// NT 5.1 and later minors of 5 are named XP, NT 6.0 is named Vista, and anything else is
        /// the platform and raw version, for example NT 6.1 falls through to the last branch; a
        /// non-empty service pack is appended.
        /// </summary>
        private static string GetOSVersion()
        {
            string os = "";
            System.OperatingSystem osInfo = Environment.OSVersion;
            if (osInfo.Platform == PlatformID.Win32NT && osInfo.Version.Major == 5 && osInfo.Version.Minor >= 1)
            {
                os += "Windows XP";
            }
            else if (osInfo.Platform == PlatformID.Win32NT && osInfo.Version.Major == 6 && osInfo.Version.Minor == 0)
            {
                os += "Windows Vista";
            }
            else
            {
                os += osInfo.Platform + " " + osInfo.Version.ToString();
            }
            if (osInfo.ServicePack != null && osInfo.ServicePack.Length > 0)
            {
                os += " " + osInfo.ServicePack;
            }
            return os;
        }

        /// <summary>
        /// The name always comes from the thread's current UI culture; the parameter only decides
        /// whether the English name is used (invariant requested) or the display name.
        /// </summary>
        private static string GetCultureName(CultureInfo culture)
        {
            string x = "";
            CultureInfo c = Thread.CurrentThread.CurrentUICulture;
            if (culture == CultureInfo.InvariantCulture)
            {
                x = c.EnglishName;
            }
            else
            {
                x = c.DisplayName;
            }
            return x;
        }

        /// <summary>
        /// Any exception from the delegate, or from formatting its value, is replaced by a failure
        /// text in the same label, so callers never see it.
        /// </summary>
        private static string GetDiagnostics(string label, Block m)
        {
            string s = "";
            try
            {
                s += string.Format(label, AddCRsIfMultiline(m()));
            }
            catch
            {
                s += string.Format(label, Resources.ERROR_REPORT_FAILURE_MESSAGE_DIAGNOSTIC);
            }
            s += Environment.NewLine;
            return s;
        }

        /// <summary>
        /// A value with any CR or LF gets a newline before and after, so it starts on its own line
        /// under its label; for example "a\nb" becomes newline, "a\nb", newline.
        /// </summary>
        private static string AddCRsIfMultiline(string s)
        {
            string result = "";
            // A null string throws here, which GetDiagnostics catches and shows as the failure
            // text.
            bool ismultiline = (s.IndexOf('\n') >= 0 || s.IndexOf('\r') >= 0);
            if (ismultiline)
            {
                result += Environment.NewLine;
            }
            result += s;
            if (ismultiline)
            {
                result += Environment.NewLine;
            }
            return result;
        }

        private void WriteToErrorLog()
        {
            StreamWriter sw = null;

            // File contents are forced on only for the log copy and set back to false afterwards,
            // so later reports follow the checkbox.
            _includeFileContents = true;
            string errorReport = GenerateErrorReport(ADD_SEPARATOR, CultureInfo.InvariantCulture);
            _includeFileContents = false;
            errorReport += NL;
            try
            {
                // The folder is created on first use; any file or folder error is ignored so
                // logging never stops the dialog.
                if (!Directory.Exists(ERROR_LOG_DIRECTORY))
                {
                    Directory.CreateDirectory(ERROR_LOG_DIRECTORY);
                }
                // Appends, so the log keeps every report, each ending with a separator line and a
                // blank line.
                sw = File.AppendText(ERROR_LOG_DIRECTORY + "error.log");
                sw.WriteLine(errorReport);
                sw.Flush();
            }
            catch
            {
                //no big deal if there's an error writing the log
            }
            finally
            {
                // The writer is closed whether or not writing threw.
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Ends the process at once, with no disposal, finally blocks or save prompts.
        /// </summary>
        private static void DieNow()
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout; sizes, positions and texts come from the form's resource file
        /// through ApplyResources, and AutoScaleMode None keeps the pixel sizes that HideError and
        /// ShowError work with.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDiagnostics));
            this.RTB_Error = new System.Windows.Forms.RichTextBox();
            this.L_Main = new System.Windows.Forms.Label();
            this.B_ShowHideErrors = new System.Windows.Forms.Button();
            this.B_Yes = new System.Windows.Forms.Button();
            this.B_No = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.T_Email = new System.Windows.Forms.TextBox();
            this.L_HelpUs = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RTB_Description = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_SendFileContents = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RTB_Error
            // 
            resources.ApplyResources(this.RTB_Error, "RTB_Error");
            this.RTB_Error.Name = "RTB_Error";
            this.RTB_Error.ReadOnly = true;
            // 
            // L_Main
            // 
            resources.ApplyResources(this.L_Main, "L_Main");
            this.L_Main.Name = "L_Main";
            // 
            // B_ShowHideErrors
            // 
            resources.ApplyResources(this.B_ShowHideErrors, "B_ShowHideErrors");
            this.B_ShowHideErrors.Name = "B_ShowHideErrors";
            this.B_ShowHideErrors.UseVisualStyleBackColor = true;
            this.B_ShowHideErrors.Click += new System.EventHandler(this.B_ShowHideErrors_Click);
            // 
            // B_Yes
            // 
            resources.ApplyResources(this.B_Yes, "B_Yes");
            this.B_Yes.Name = "B_Yes";
            this.B_Yes.UseVisualStyleBackColor = true;
            this.B_Yes.Click += new System.EventHandler(this.B_Yes_Click);
            // 
            // B_No
            // 
            resources.ApplyResources(this.B_No, "B_No");
            this.B_No.Name = "B_No";
            this.B_No.UseVisualStyleBackColor = true;
            this.B_No.Click += new System.EventHandler(this.B_No_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Name = "label3";
            // 
            // T_Email
            // 
            resources.ApplyResources(this.T_Email, "T_Email");
            this.T_Email.Name = "T_Email";
            // 
            // L_HelpUs
            // 
            resources.ApplyResources(this.L_HelpUs, "L_HelpUs");
            this.L_HelpUs.ForeColor = System.Drawing.Color.Green;
            this.L_HelpUs.Name = "L_HelpUs";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.RTB_Description);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cb_SendFileContents);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.T_Email);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // RTB_Description
            // 
            resources.ApplyResources(this.RTB_Description, "RTB_Description");
            this.RTB_Description.BackColor = System.Drawing.Color.White;
            this.RTB_Description.Name = "RTB_Description";
            this.RTB_Description.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Name = "label4";
            // 
            // cb_SendFileContents
            // 
            resources.ApplyResources(this.cb_SendFileContents, "cb_SendFileContents");
            this.cb_SendFileContents.Name = "cb_SendFileContents";
            this.cb_SendFileContents.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Name = "label1";
            // 
            // FormDiagnostics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.B_No);
            this.Controls.Add(this.B_Yes);
            this.Controls.Add(this.B_ShowHideErrors);
            this.Controls.Add(this.L_HelpUs);
            this.Controls.Add(this.L_Main);
            this.Controls.Add(this.RTB_Error);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDiagnostics";
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Not assigned in InitializeComponent, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox RTB_Error;
        private System.Windows.Forms.Label L_Main;
        private System.Windows.Forms.Button B_ShowHideErrors;
        private System.Windows.Forms.Button B_Yes;
        private System.Windows.Forms.Button B_No;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_Email;
        private System.Windows.Forms.Label L_HelpUs;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_SendFileContents;
        private System.Windows.Forms.RichTextBox RTB_Description;
    }
}
