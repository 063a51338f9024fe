#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using Ixrorio.Fern;
using System.Windows.Forms;
using DesignByContract;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Gui;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Views.Text;
using DevComponents.DotNetBar;

#endregion

namespace Ixrorio.GUI.Forms {
    /// <summary>
    ///   Output panel with the explore browser, text outline and scratchpad tabs.
    /// </summary>
    public partial class OutputPanelBase : PanelBase {
        /// <summary>
        /// Browser navigations whose URL path contains this marker are cancelled and turned into a
        /// help lookup; the text after the marker is the topic name.
        /// </summary>
        private static string HELP_IDENTIFIER = "/TOPIC=ShowHelp:";
        /// <summary>
        /// Browser navigations whose URL path contains this marker are cancelled and open the intro
        /// wizard instead of a page.
        /// </summary>
        private static string INTERACTIVE_WIZ_IDENTIFIER = "/TOPIC=InteractiveWiz:";

        /// <summary>
        /// Set when the user presses or clicks inside a browser document and cleared when the mouse
        /// leaves it; while set, typing in a read-only tab shows the read-only notice.
        /// </summary>
        private bool _userClicked;

        public delegate void SelectedRibbonTabItemChangedEventHandler(
            object sender, SelectedRibbonTabItemChangedEventArgs args);

        #region Separator: Constructors

        public OutputPanelBase() : base() {
            InitializeComponent();
        }

        #endregion

        #region Separator: Overriden Methods

        public override void Init(FormMainRibbon gui) {
            base.Init(gui);

            // The Explore tab is selected before the change handler is attached, so this first
            // selection raises no SelectedRibbonTabItemChanged and does not refresh the outline.
            RC_OutputMain.SelectedRibbonTabItem = RTI_Explore;
            RC_OutputMain.SelectedRibbonTabChanged += RC_OutputMain_SelectedRibbonTabChanged;
            // Disable Layout switching for all of the Office "tabs".
            //
            foreach (BaseItem tab in RC_OutputMain.Items) {
                if (tab is RibbonTabItem) {
                    (tab as RibbonTabItem).Panel.DefaultLayout = true;
                }
            }



            #region Setup Scratchpad

            RTB_Scratchpad.Control.Font = FactoryFonts.GetFont("Century Gothic", 10.1F);
            RTB_Scratchpad.Control.ContextMenu = new ContextMenu();
            var menuItems = RTB_Scratchpad.Control.ContextMenu.MenuItems;
            menuItems.Add(LocalizedString.Cut, (sender, e) => RTB_Scratchpad.Control.Cut());
            menuItems.Add(LocalizedString.Copy, (sender, e) => RTB_Scratchpad.Control.Copy());
            menuItems.Add(LocalizedString.Paste,
                (sender, e) => RTB_Scratchpad.Control.Paste(DataFormats.GetFormat(DataFormats.UnicodeText)));
            menuItems.Add(LocalizedString.SelectAll, (sender, e) => RTB_Scratchpad.Control.SelectAll());

            RTB_Scratchpad.Control.KeyDown += RTB_Scratchpad_KeyDown;
            RTB_Scratchpad.Control.TextChanged += RTB_Scratchpad_TextChanged;

            RTI_Scratchpad.Click += RTI_Scratchpad_Click;
            PX_Scratchpad.Style.BackColor1.Color = UniversalBackColor;
            PX_Scratchpad.Style.BackColor2.Color = UniversalBackColor;
            BX_Clear.Click += OnButtonClick;

            BX_Reset.Click += OnButtonClick;

            TextViewControl.B_CopyAll.Click += OnButtonClick;
            #endregion

            #region set up Text Outline View

            // The RTF loaded from resources is captured as the default before any user edit, so
            // that TextChanged can compare against it and Reset can restore it.
            Actions.DefaultScratchpadText = RTB_Scratchpad.RTF;

            // Set up actions.
            //
            Actions.UIActionList.SetAction(BX_Reset, Actions.ResetScratchpadText);
            Actions.UIActionList.SetAction(BX_Clear, Actions.ClearScratchpadText);

            // The text outline renders into the tab's own WebBrowser, and is registered as an
            // allied view so it follows diagram changes.
            var tvw = new TextView(App, App.GetNewViewName(), TextViewControl.WB_Output);
            tvw.Visible = false; // so as not to launch IE
            TextViewControl.View = tvw;
            App.AddAlliedView(tvw);


            // This must run after the TextView is attached; the outline browser's Document, when
            // it has one, is hooked.
            SetupWebBrowser(TextViewControl.WB_Output);

            Actions.UIActionList.SetAction(TextViewControl.B_CopyAll, Actions.TextOutlineCopyAll);
            RTI_TextOutline.Tag = LocalizedString.TextOutline;


            SetSuperTooltip(TextViewControl.CB_Color);
            SetSuperTooltip(TextViewControl.CB_Heading);
            SetSuperTooltip(TextViewControl.CB_Indent);
            SetSuperTooltip(TextViewControl.CB_Label);
            SetSuperTooltip(TextViewControl.CB_Notes);
            SetSuperTooltip(TextViewControl.CB_Number);

            #endregion
        }

        protected void SetSuperTooltip(BaseItemControl item) {
            SetSuperTooltip(item, item.Name);
        }

        private void SetSuperTooltip(IComponent item, string name) {
            var tooltip = Ixrorio.Actions.Action
                .ParseTooltip(ExtraTooltips.ResourceManager.GetString(name + ".SuperTooltip"));
            TabPanel_SuperTooltip.SetSuperTooltip(item, tooltip);
        }

        /// <summary>
        /// Returns the webbrowser to its initial state 
        /// </summary>
        internal void ResetPreferences() {
            RC_OutputMain.SelectedRibbonTabItem = RTI_Explore;
        }

        /// <summary>
        /// Causes the GUI to switch to the named tab onscreen if it is not already selected
        /// </summary>
        /// <param name="tabToOpen">Name of the tab to open</param>
        internal void SelectTab(string tabToOpen) {
            // Leaves the tab unchanged when the name matches none of the strip's items;
            // reselecting the current tab is skipped so no change event is raised.
            if (RC_OutputMain.SelectedRibbonTabItem.Name != tabToOpen)
                foreach (RibbonTabItem itab in RC_OutputMain.RibbonStrip.Items)
                    if (itab.Name == tabToOpen)
                        RC_OutputMain.SelectedRibbonTabItem = itab;
        }

        private void RC_OutputMain_SelectedRibbonTabChanged(
            object sender, EventArgs e) {
            // The outline is only visible, and so only refreshed, while its tab is showing, which
            // keeps it from rebuilding for tabs the user cannot see.
            TextViewControl.View.Visible = RC_OutputMain.SelectedRibbonTabItem == RTI_TextOutline;
            if (TextViewControl.View.Visible) {
                TextViewControl.View.Refresh();
            }

            // Raise event for any listeners
            OnSelectedRibbonTabItemChanged();
        }

        #region Expose Event to outside world

        public event SelectedRibbonTabItemChangedEventHandler SelectedRibbonTabItemChanged;

        protected virtual void OnSelectedRibbonTabItemChanged() {
            if (SelectedRibbonTabItemChanged != null)
                SelectedRibbonTabItemChanged(this,
                    new SelectedRibbonTabItemChangedEventArgs(
                        RC_OutputMain.SelectedRibbonTabItem));
        }

        #endregion

        ///<summary>
        /// When any of the output panel's buttons receive focus
        /// this method gets called and focus is moved to the diagram panel.
        ///</summary>
        ///<remarks>
        /// This is to clear fucus for metro mode for right click handling.
        ///</remarks>
        private void OnButtonClick(object sender, EventArgs e) {
            // Shared by the Clear, Reset and Copy All buttons; it only moves focus back to the
            // diagram, while the button's work comes from the action bound to it.
            Gui.GiveFocus();
        }

        #endregion

        #region Browser

        /// <summary>
        /// Homepage as Uri
        /// </summary>
        public Uri BrowserHomePage {
            get { return Browser.HomePage; }
            // Every assignment adds the key and navigation handlers again, so setting the home
            // page more than once makes each event run several times.
            set {
                Browser.HomePage = value;
                Browser.PreviewKeyDown += WebBrowser_PreviewKeyDown;
                Browser.Navigating += WebBrowser_Navigating;
            }
        }

        /// <summary>
        /// Opens the passed url in the explore tab
        /// </summary>
        public void ShowExplore(string url) {
            RC_OutputMain.SelectedRibbonTabItem = RTI_Explore;
            Browser.NavigateTo(url);
        }

        public virtual void ShowInBrowser(string url) {
            RC_OutputMain.SelectedRibbonTabItem = RTI_Explore;
            Browser.NavigateTo(url);
        }

        /// <summary>
        /// Sets up the event handling for the passed web browser
        /// </summary>
        protected void SetupWebBrowser(WebBrowser wb) {
            DBC.Require(wb != null);
            wb.PreviewKeyDown += Document_PreviewKeyDown;
            // A browser without an engine (Mono) has no Document to hook.
            if (wb.Document == null) return;
            wb.Document.Click += Document_Click;
            wb.Document.MouseDown += Document_MouseDown;
            wb.Document.MouseLeave += Document_MouseLeave;
        }

        private void Document_MouseLeave(object sender, HtmlElementEventArgs e) {
            _userClicked = false;
        }

        private void Document_MouseDown(object sender, HtmlElementEventArgs e) {
            _userClicked = true;

            // Pressing the mouse in a browser ends any in-place edit in the diagram, so the edit
            // does not stay open while focus is in the browser.
            if(App.CurrentView !=null && App.CurrentView.InEditMode)
            {
                App.CurrentView.ExitEditMode();
            }
        }

        private void Document_Click(object sender, HtmlElementEventArgs e) {
            _userClicked = true;
        }

        private void Document_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            KeyDownForRightPanelBrowser(sender, new KeyEventArgs(e.KeyData));
        }

        //
        // Keyboard input handling for the read-only browser tabs.
        //
        private void KeyDownForRightPanelBrowser(object sender, KeyEventArgs e) {
            // one of the File, Zoom or Help shortcutkeys?
            //
            if (Actions.IsFileActionKey(e) || Actions.IsZoomOrHelpActionKey(e)) {
                // File, zoom and help shortcuts still work from a read-only browser; focus then
                // returns to the diagram.
                Actions.ProcessShortCutKey(e);
                Gui.GiveFocus();
                return;
            }


            #region igore keys
            // Navigation, selection, copy and modifier keys pass silently; any other key pressed
            // after a click in the document shows a fading notice that the panel is read-only.
            if (_userClicked) {
                if (!(e.Control && e.KeyCode == Keys.ControlKey)) {
                    if (!Actions.IsEditOrUndoRedoActionKey(new KeyEventArgs(e.KeyData))) {
                        if (!(e.Control && e.KeyCode == Keys.A)) {
                            if (!(e.KeyCode == Keys.Up)) {
                                if (!(e.KeyCode == Keys.Down)) {
                                    if (!(e.KeyCode == Keys.Prior)) {
                                        if (!(e.KeyCode == Keys.Next)) {
                                            var msg = LocalizedString.MESSAGE_READ_ONLY_PANELFormat(GetTabTag(sender));


                                            FadeOutBox.Show(msg, "");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Yields an empty tab name for any sender other than the outline browser, so the notice
        /// then names no tab.
        /// </summary>
        protected virtual string GetTabTag(object sender) {
            var msg = "";
            if (sender == TextViewControl.WB_Output) {
                msg = RTI_TextOutline.Tag.ToString();
            }

            return msg;
        }

        /// <summary>
        /// Handles browser navigation events.
        /// </summary>
        protected void WebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            var file_path = "";
            var urlPath = e.Url.AbsolutePath;
            var temp_path = ""; //full path
            var b = sender as Browser;
            // A link to a project file is downloaded to a temporary file and opened as untitled
            // instead of being shown in the browser.
            if (urlPath.Contains(Constants.FILE_EXT)) {
                e.Cancel = true;
                FadeOutBox.HideBox();
                var filename = "";
                file_path = Services.SaveContentsToTemporaryFile(e.Url, ref temp_path, ref filename);
                // An empty path means the save was cancelled; the browser then returns to its
                // current page, or goes home when the current page is the cancelled link itself.
                if (file_path == "")
                    // user has cancelled
                {
                    var current_url = b.Url;
                    if (current_url != e.Url)
                        b.NavigateTo(current_url.ToString());
                    else b.GoHome();
                }
                else
                {
                    App.InstanceServices.CloseAndOpenAsUntitled(file_path);
                }
            }
            else if (urlPath.Contains(INTERACTIVE_WIZ_IDENTIFIER))
            {
                e.Cancel = true;
                App.Gui.ShowIntroWizard();
            }
            else if (urlPath.Contains(HELP_IDENTIFIER)) {
                e.Cancel = true;
                var topic = urlPath.Replace(HELP_IDENTIFIER, "");
                // Only encoded spaces are decoded; other percent escapes reach HelpManager as they
                // are, e.g. "/TOPIC=ShowHelp:Getting%20Started" gives "Getting Started".
                topic = topic.Replace("%20", " ");
                HelpManager.Show(topic);
            }

            // The loading title is set only for navigations this handler let through.
            if (!e.Cancel) {
                b.PageTitle = "Loading " + e.Url;
            }
        }

        /// <summary>
        /// Wrapper for when the key hander does not filter the key, passthrough to keyhandler.
        /// Only needed when the keyhandler does want to process the key,
        /// because the code here would have already captured/filtered it.
        /// </summary>
        protected void WebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            ProcessKeyDown(sender, new KeyEventArgs(e.KeyData));
        }

        #endregion

        #region Scratchpad

        /// <summary>
        /// Switches to the scratchpad tab.
        /// </summary>
        public void ShowScratchpad() {
            RC_OutputMain.SelectedRibbonTabItem = RTI_Scratchpad;
        }

        /// <summary>
        /// Used to pass rtb conents to FernClassLibrary.User_WriteScratchpadState when
        /// scratchpad is being saved.
        /// </summary>
        /// <returns></returns>
        public String GetScratchpadText() {
            return RTB_Scratchpad.RTF;
        }

        public void SetScratchpadText(string text) {
            RTB_Scratchpad.RTF = text;
        }

        private void RTB_Scratchpad_KeyDown(object sender, KeyEventArgs e) {
            ProcessKeyDown(sender, e);
        }

        private void RTB_Scratchpad_TextChanged(object sender, EventArgs e) {
            Actions.ResetScratchpadText.Update();
            // Any text change updates the Reset action's state, but the project is only marked
            // dirty when the content differs from the default RTF.
            if (RTB_Scratchpad.RTF != Actions.DefaultScratchpadText) {
                // Using MakeDirty() method because it raises an event for changes (state event handling for Gui)
                App.CommandManager.MakeDirty();
            }
        }

        private void RTI_Scratchpad_Click(object sender, EventArgs e) {
            RTB_Scratchpad.Control.Focus();
            // Puts the caret at the end on tab click; the value is the RTF string's length, which
            // is at least the plain text length, and the box limits it to the end of the text.
            RTB_Scratchpad.Control.SelectionStart = RTB_Scratchpad.RTF.Length;
        }

        #endregion
    }

    /// <summary>
    ///   Provides structured information for the custom event SelectedRibbonTabItemChanged
    /// </summary>
    public class SelectedRibbonTabItemChangedEventArgs : EventArgs {
        public RibbonTabItem SelectedRibbonTabItem;

        public SelectedRibbonTabItemChangedEventArgs(RibbonTabItem selectedRibbonTabItem) {
            SelectedRibbonTabItem = selectedRibbonTabItem;
        }
    }
}
