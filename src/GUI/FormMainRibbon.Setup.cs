/*
 * Part of the main ribbon form that binds ribbon buttons, status-bar items and context-menu
 * entries to shared actions, restores and saves the window and panel layout from the user's
 * preferences, and runs start-up, licensing, drag-and-drop and selection refreshes. Every binding
 * goes through the SetAction overloads, which forward to ActionManager.UIActionList and, for menu
 * items, also show the action's shortcut. On load the ribbon is resized for the screen DPI, the
 * splash screen is closed, and the license is checked before a document is loaded and preferences
 * are applied. The dragged file is kept in _file from drag-enter until it is dropped. When the
 * selection changes, tooltips and evaluation buttons are refreshed before the visible ribbon panel
 * is laid out again.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.Views.Fern;
using System.Drawing;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.AppAndViews;
using Ixrorio.GUI.Forms;
using Ixrorio.Actions;
using Ixrorio.Licensing;
using Ixrorio.AppAndViews.Interfaces;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using Ixrorio.Fern;
using DesignByContract;
using PrintDialog=System.Windows.Forms.PrintDialog;
using ItemContainer=DevComponents.DotNetBar.ItemContainer;
using Label=System.Windows.Forms.Label;

namespace Ixrorio.GUI
{
    public partial class FormMainRibbon : Office2007RibbonForm, IGui
    {
        /// <summary>
        /// Adds one 32x32 button for a template to a ribbon container. It uses the template's
        /// change-box image when it has one and its regular image otherwise. It is bound to
        /// ChangeBoxTo, checked when this template is the current choice, and tagged so the action
        /// can tell which flavor, group and type was picked.
        /// </summary>
        protected virtual void AddChangeBoxButton(ItemContainer ic, ITemplate t, string customGroup, string customType, bool selected)
        {
            ButtonItem bi = new ButtonItem("BI_" + customGroup + customType, "");
            bi.Image = (t.ChangeBoxImage != null ? t.ChangeBoxImage.Image : t.Image.Image);
            bi.ImagePosition = eImagePosition.Top;
            bi.Tag = GenerateTag(t.Flavor, customGroup, customType);
            bi.FixedSize = new Size(32, 32);
            SetAction(bi, ActionManager.ChangeBoxTo);
            bi.Checked = selected;
            bi.Tooltip = t.Caption;
            ic.SubItems.Add(bi);
        }
        protected void AddToContextMenu(System.Windows.Forms.ToolStripMenuItem main, ITemplate t, string groupName, string type, Actions.Action a)
        {
            // The fallback differs from the ribbon button: when the template has no change-box
            // image, this looks the image up in ImageCache by the template's name instead of using
            // the template's own Image.
            Image i = (t.ChangeBoxImage != null ? t.ChangeBoxImage.Image : ImageCache.GetImage(t.Name));
            System.Windows.Forms.ToolStripMenuItem tsmi = new System.Windows.Forms.ToolStripMenuItem(t.Caption, i);
            tsmi.Tag = GenerateTag(t.Flavor, groupName, type);
            // Passing false keeps the template caption given to the constructor instead of taking
            // the action's text, so each entry of the same action shows its own template.
            SetAction(tsmi, a, false);
            main.DropDownItems.Add(tsmi);
        }
        private void RTI_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single left click expands a collapsed ribbon. A double click has Clicks == 2,
            // so this handler ignores it.
            if (e.Button == MouseButtons.Left && e.Clicks == 1)
            {
                if (!RC_Top.Expanded)
                {
                    RC_Top.Expanded = true;
                }
            }
        }

        private void SB_Bottom_Resize(object sender, EventArgs e)
        {
            ResizeStatusBar();
        }
        
        /// <summary>
        /// The order matters: IC_PanWorkspaceButtons is evaluated first, and ShowHide counts
        /// visible items, so hiding it leaves more room when IC_OpenWindows is checked next.
        /// </summary>
        private void ResizeStatusBar()
        {
        	ShowHide(IC_PanWorkspaceButtons);
        	ShowHide(IC_OpenWindows);
        }
        
        /// <summary>
        /// Shows the item only if the form is wider than every other visible, non-stretching
        /// status-bar item plus a 60-pixel margin plus the item itself. For example, if the other
        /// items are 300 wide, size becomes 360; with the form 800 wide this leaves 440, so a
        /// 200-wide item stays visible.
        /// </summary>
        private void ShowHide(BaseItem item)
        {
            int size = 0;
            foreach (BaseItem bi in SB_Bottom.Items)
            {
                if (bi != item && !bi.Stretch && bi.Visible)
                {
                    size += bi.Size.Width;
                }
            }
            size += 60;

            item.Visible = Width - size > item.Size.Width;
        }
        
        #region user preferences
        
        /// <summary>
        /// The left panel width is stored as a string under its own key and read back with
        /// BuildPanel.DefaultWidth as the default when no value is saved.
        /// </summary>
        int PanelLeftWidth
        {
        	get
        	{
        		return Preferences["PanelLeftWidth", BuildPanel.DefaultWidth];
        	}
        	set
        	{
        		Preferences["PanelLeftWidth"] = value.ToString();
        	}
        }
        
        /// <summary>
        /// Restores the window and panel layout. Saved sizes larger than the current working area
        /// are discarded, the width is raised to a DPI-based minimum, and the form is re-centred
        /// when it would not fit where it is. After that the window state and the widths of both
        /// side panels are restored.
        /// </summary>
        public virtual void ApplyUserPreferences(IUserPreferences u)
        {
        	Rectangle current = Screen.FromControl(this).WorkingArea;
            if (u.FormWidth > current.Width ||
                u.FormHeight > current.Height)
            {
                // We cannot restore the saved width and height, 
                // since the user has changed the screen resolution or detail.
                u.ResetFormSize();
            }

            // The Graphics object is created only to measure DPI for the minimum width and is
            // disposed right after.
            int minWidth;
            using (Graphics g = this.CreateGraphics())
                minWidth = UserPreferences.FORM_WIDTH_DPI(g);
            if (u.FormWidth < minWidth)
            {
                // Minimum width wide enough to resize using the standard buttons.
                // A bigger value is calculated based on the available screen space,
                // as soon as the form becomes visible
                u.FormWidth = minWidth;
            }

            // redraw the form to take into account possible resolution changes
            Point loc = Location;
            // The rectangle uses the saved size at the current location. For example, with a
            // working area of 0,0,1280x1024 and a 1000x800 form at 500,300, the right edge reaches
            // 1500, so the form is moved to 140,112, which centres it.
            Rectangle centerForm = new Rectangle(loc.X, Location.Y,
                                                 u.FormWidth, u.FormHeight);
            if (!current.Contains(centerForm))
            {
                int x      = current.X + (current.Width - u.FormWidth) / 2;
                int y      = current.Y + (current.Height - u.FormHeight) / 2;
                // If the saved size is larger than the working area, the centred origin lies
                // before the area's own, so it is clamped to the area's origin.
                if (x < current.X) x = current.X;
                if (y < current.Y) y = current.Y;
                Location = new Point(x,y);
            }

            // The saved state is an int (see SaveUserPreferences). It is turned back into a
            // FormWindowState by way of its string form.
            WindowState = Services.StringToEnum<FormWindowState>(u.WindowState.ToString());
            // A minimized start is turned into Normal so the form does not open out of sight.
            if (WindowState == FormWindowState.Minimized)
                WindowState = FormWindowState.Normal;
            // Width and height are applied only in the Normal state. A maximized form keeps the
            // saved normal size unapplied.
            if (WindowState == FormWindowState.Normal)
            {
                Width   = u.FormWidth;
                Height  = u.FormHeight;
            }

            // The resize handlers are detached while the panel widths are set here, so those
            // programmatic changes do not reach P_Right_Resize or PanelLeft_Resize. They are
            // attached again once both widths are set.
            P_Right.Resize -= P_Right_Resize;
            P_Left.Resize -= PanelLeft_Resize;
            bool initiallyExpanded = u.PanelRightExpanded;
            // always show when visiting cisive
            if (EditionManager.IsbCisive)
            	initiallyExpanded = true;
            // The right panel is shown, and UpdateDisplayPanelToggle is called with false. When
            // expanded, its width is at least PANEL_RIGHT_WIDTH; when collapsed it is 0.
            ShowTextPanel(initiallyExpanded);
            UpdateDisplayPanelToggle(false);
            if (initiallyExpanded)
                P_Right.Width = Math.Max(UserPreferences.PANEL_RIGHT_WIDTH,
                                         u.PanelRightWidth);
            else
                P_Right.Width = 0;
            
            // The same steps follow for the left panel, with true passed to the toggle update and
            // PANEL_LEFT_MIN_WIDTH as its minimum width.
            ShowBuildPanel(u.PanelLeftExpanded);
            UpdateDisplayPanelToggle(true);
            if (u.PanelLeftExpanded)
                P_Left.Width = Math.Max(PANEL_LEFT_MIN_WIDTH, PanelLeftWidth);
            else
                P_Left.Width = 0;

            P_Right.Resize += P_Right_Resize;
            P_Left.Resize += PanelLeft_Resize;

            OutputPanel.ResetPreferences();

            // The ribbon's expanded state is restored last, after the panels and the output panel
            // have been reset.
            RC_Top.Expanded = u.TopRibbonExpanded;
        }
        
        /// <summary>
        /// Copies the saved quick-access toolbar layout only when it differs from the current one.
        /// A layout shorter than two characters, such as an empty one, is replaced by the default
        /// layout.
        /// </summary>
        void ApplyQuickAcessToolBarPreferences()
        {
        	IUserPreferences u = this.Preferences;
        	if (RC_Top.QatLayout != u.QatLayout)
        	{
        		RC_Top.QatLayout = u.QatLayout;
        		if (RC_Top.QatLayout.Length < 2)
        			RC_Top.QatLayout = UserPreferences.DEFAULT_QAT_LAYOUT;
        	}
        }
        
        /// <summary>
        /// Writes the current layout back into Preferences: panel states and widths, window state,
        /// ribbon expansion, location and, for a normal window only, its size.
        /// </summary>
        void SaveUserPreferences()
        {
            IUserPreferences u = this.Preferences;

            u.PanelLeftExpanded = ESplitter_Left.Expanded;
            u.PanelRightExpanded = ESplitter_Right.Expanded;
            u.PanelRightWidth = P_Right.Width;
        	this.PanelLeftWidth = P_Left.Width;
        	
            // The state is stored as its int value; ApplyUserPreferences converts it back.
            u.WindowState = Convert.ToInt32(WindowState);
            u.TopRibbonExpanded = RC_Top.Expanded;

            u.FormLocationX = Location.X;
            u.FormLocationY = Location.Y;
            // The size is saved only for a normal window, so a maximized or minimized form does
            // not overwrite the last normal size. The width saved is never below the DPI-based
            // minimum.
            if (WindowState == FormWindowState.Normal)
            {
                using (Graphics g = this.CreateGraphics())
                    u.FormWidth = Math.Max(UserPreferences.FORM_WIDTH_DPI(g),
                                           Width);
                u.FormHeight = Height;
            }

			// The toolbar layout is saved only when the user has changed it, so an unchanged
			// default is not written.
			if (RC_Top.QatLayoutChanged)
				u.QatLayout = RC_Top.QatLayout;
			
            // Recently visited links are cleared on every save, so they do not outlive the session
            // in the preferences.
            u.RecentlyVisitedLinks.Clear();
        }
        
        #endregion // user preferences

        /// <summary>
        /// The ribbon height is adjusted for DPI before the status bar is measured, and the splash
        /// screen is closed once so it does not cover the form.
        /// </summary>
        private void FormMainRibbon_Load(object sender, EventArgs e)
        {
        	AdjustRibbonForDPI();
        	
        	ResizeStatusBar();
        	
            if (_splashScreenShowing)
            {
                Ixrorio.GUI.Forms.SplashScreen.CloseForm();
                _splashScreenShowing = false;
            }
            
            if (App != null)
            {
                // Remember that MasterApp adds one open instance when it creates the main window...
                // (because Porter-type apps want to be able to synchronously open their Gui's)
                if (App.InstanceManager.GetOpenInstances().Length > 1 || IsValid)
                {
                    // || short-circuits: IsValid, which checks the license and may close this
                    // form, runs only when no more than one instance is open. With more open
                    // instances, loading goes ahead without a new check.
                    App.LoadFromPath(PathToOpen);
                    
                    // To be safe apply preferences after the document loading
                    // to cover see other caveats in the future, for instance trial limits
                    this.Preferences.ApplyTo(this.App);
                }

                // any flurry of laggy activity caused by initialisation should be complete by now, 
                // so we log the completion of init.
                Logging.FormFinishedLoading(App, this);
                
                // stop profiling whatever we may have started in our Main procedure
                // these days its unlikely that there will be a performance problem
                // during Form_Load, so we don't care about losing this info.
                Services.StopProfiling();
            }
        }
        
        /// <summary>
        /// The base getter throws on every read. The license members below reach it, so here they
        /// depend on an override: IsValid's non-reader path catches the exception, shows it and
        /// closes the form.
        /// </summary>
        protected virtual IxrorioLicenseManager LicenseManager
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        
        /// <summary>
        /// Reading this property has side effects. For a non-reader edition it validates the
        /// license, closes the form when the license is invalid or timed out, and otherwise updates
        /// the GUI. Any exception is shown in a dialog, the form is closed, and false is returned.
        /// </summary>
        bool IsValid
        {
            get
            {
                bool isValid = false;
                // Reader editions skip license validation entirely and are always valid.
                if (EditionManager.IsReader)
                {
                    isValid = true;
                }
                else
                {
                    try
                    {
                        isValid = LicenseManager.Validate() && !Constants.TimedOut;
                        isValid |= EditionManager.IsReader;
                        if (!isValid)
                        {
                            Close();
                        }
                        else
                        {
                            UpdateGuiAsPerLicense();
                        }
                    }
                    catch (Exception e)
                    {
                        App.InstanceServices.Dialogs.ShowException(e, new String[]{ "support@product.example", Constants.PRODUCT_NAME });
                        Close();
                    }
                }
                
                return isValid;
            }
        }
        
        void DeleteExistingLicenseFiles()
        {
            // Deletes every .lic file directly inside the activated-license directory; subfolders
            // are not searched. Directory.GetFiles throws if the directory does not exist.
            string[] productFiles = System.IO.Directory.GetFiles(LicenseManager.ActivatedLicenseDirectory, "*.lic");
            foreach (string path in productFiles)
            {
                File.Delete(path);
            }
        }
        
        void UpdateGuiAsPerLicense()
        {
            // The Activate button's text comes from the license manager's current message, so it
            // follows the license state. The watermark is refreshed with it.
            BI_Activate.Text = LicenseManager.Messages.ActivationVerb;
            UpdateWatermark();
        }

        internal IxrorioLicense License
        {
            get
            {
                return LicenseManager.License;
            }
        }
        
        public bool ShowActivationDialog()
        {
            // The GUI is refreshed whether or not activation succeeded, then the outcome is
            // returned.
            bool activated = LicenseManager.Activate();
            UpdateGuiAsPerLicense();
            return activated;
        }
        
        /// <summary>
        /// The form is created on first use and reused afterwards, so every caller shares one
        /// instance.
        /// </summary>
        public IFormFutureFeatureUsed FormFuture
        {
        	get
        	{
        		// Create on demand
        		if (_formFuture == null)
        			_formFuture = new FormFutureFeatureUsed(Ixrorio.AppAndViews.Constants.PRODUCT_NAME, Ixrorio.AppAndViews.Constants.DOWNLOAD_LINK);
        		return _formFuture;
        	}
        }
        
        public OnLoadMessage ShowFutureFeaturesWarning()
        {
            // The form is shown first, and its LoadFile value is read only after that.
            FormFuture.ShowFutureFeatureForm();
            return FormFuture.LoadFile;
        }
        
        /// <summary>
        /// Does nothing in this class; it is virtual so a derived form can supply a watermark.
        /// </summary>
        protected virtual void UpdateWatermark()
        {
        }
        
		/// <summary>
		/// Grows the ribbon by half the DPI above 96, then lays it out again. For example, at 120
		/// DPI it grows by 12 pixels and at 144 DPI by 24; at 96 DPI the height does not change.
		/// </summary>
		void AdjustRibbonForDPI()
		{
			Graphics screenContext = this.CreateGraphics();
			RC_Top.Height += (int)((screenContext.DpiX - 96f)/2);
			RC_Top.PerformLayout();
			screenContext.Dispose();
		}
        
        // http://forums.devcomponents.com/2009-04-09/topic474.aspx
        void SetButtonColor()
        {
            // Walks each RibbonPanel of the top ribbon and recolours the items of each of its
            // child bars.
            foreach (Control c in RC_Top.Controls)
            {
                if (c is RibbonPanel)
                {
                    foreach (Control rb in c.Controls)
                    {
                        SetColorTable((rb as RibbonBar).Items);
                    }
                }
            }
        }
        
        /// <summary>
        /// Recurses through the items. Buttons are set to the flat colour table and their sub-items
        /// are visited. Containers are visited without being recoloured. Other item types are left
        /// as they are.
        /// </summary>
        static void SetColorTable(SubItemsCollection itemCollection)
        {
            foreach (BaseItem i in itemCollection)
            {
                if (i is ButtonItem)
                {
                    (i as ButtonItem).ColorTable = eButtonColor.Flat;
                    SetColorTable((i as ButtonItem).SubItems);
                }
                else if (i is ItemContainer)
                {
                    SetColorTable(i.SubItems);
                }
            }
        }
        
        protected virtual void SetupEvaluationRibbon()
        {
        }

        /// <summary>
        /// Sets the accept, reject and TNS buttons to the regular-size, non-rebuttal evaluation
        /// images for the given node flavor.
        /// </summary>
        protected void SetAcceptRejectButtons(NodeFlavor f, ButtonItem accept, ButtonItem reject, ButtonItem tns)
        {
            accept.Image = GetImage(f, Rating.True, false);
            reject.Image = GetImage(f, Rating.False, false);
            tns.Image = GetImage(f, Rating.TNS, false);
        }

        protected Image GetImage(NodeFlavor f, Rating scale, bool isRebuttal)
        {
            return ImageResourceManager.GetEvaluationImages(f, scale, isRebuttal, ImageSize.Regular);
        }
        #region update tooltips, ribbon button membership
        /// <summary>
        /// Tooltips and evaluation buttons are refreshed before the layout, so the selected ribbon
        /// panel is laid out with their new contents.
        /// </summary>
        protected virtual void SelectionChanged()
        {
            RefreshEvaluationTooltips();
            RefreshEvaluationsButtons();
            LayoutCurrentRibbon();
        }

        void RefreshEvaluationTooltips()
        {
            // Tooltips are refreshed only when a view exists and its selected node can be rated;
            // otherwise they keep their previous text.
            if (CanEvaluate)
            {
                INode n = App.CurrentView.SelectedAbstraction;
                ActionManager.RefreshEvaluationTooltips(n);
            }
        }

        /// <summary>
        /// False when there is no current view, no selected node, or the node's flavor cannot be
        /// rated.
        /// </summary>
        bool CanEvaluate
        {
            get
            {
                bool ret = App.CurrentView != null;
                if (ret == true)
                {
                    INode n = App.CurrentView.SelectedAbstraction;
                    ret = n != null && n.Flavor.CanRate;
                }

                return ret;
            }
        }
        
        protected virtual void RefreshEvaluationsButtons()
        {
        }

        void LayoutCurrentRibbon()
        {
            // Lays out only the selected tab's panel, and only if a tab and its panel exist.
            if(RC_Top.SelectedRibbonTabItem != null && RC_Top.SelectedRibbonTabItem.Panel != null)
                RC_Top.SelectedRibbonTabItem.Panel.PerformLayout();
        }
        #endregion // update tooltips, ribbon button membership

        /// <summary>
        /// Does nothing once the form is disposed. The title is set only when it differs, and then
        /// the zoom controls, window menu, selection state and both recent-file lists are rebuilt.
        /// </summary>
        public virtual void RefreshGui(String title)
        {
            if (!IsDisposed)
            {
                if (title != this.Text)
                {
                    this.Text = title;
                }
                RefreshZoomControls();
                RebuildInstanceWindowMenu();
                SelectionChanged();
                RebuildRecentFileList(BI_RecentDocuments);
                RebuildRecentFileList(IC_MruList);
            }
        }
        
        #region Settings Panel management
        /// <summary>
        /// Only makes the label visible; the label argument is not otherwise changed.
        /// </summary>
        private void UpdateNoSelectionLabel(LabelItem label)
        {
            label.Visible = true;
        }
        #endregion
        #region menu item action methods
        /// <summary>
        /// Looks up the view factory registered for viewType, creates the view and its control,
        /// adds both to the form, and returns the view.
        /// </summary>
        public Ixrorio.AppAndViews.Interfaces.IView CreateView(String viewType)
        {
            IFactoryForView factory = App.RegistryViewFactories.Get(viewType);
            ViewControl v = factory.CreateView();
            this.AddView(v.View, v.Control);
            return v.View;
        }


        public virtual void ShowEssayPlanner()
        {
        }

        public void ShowImageExportWizard()
        {
            // When the wizard closes with no result, the handler sets it to Cancel before
            // ShowDialog returns.
            ImageWizard wizard = new ImageWizard(App);
            // It ends by hiding itself, after which Mono enables the windows ShowDialog disabled only for a dialog closed with a result.
            wizard.FormClosing += delegate { if (wizard.DialogResult == DialogResult.None) wizard.DialogResult = DialogResult.Cancel; };
            wizard.ShowDialog();
        }

        /// <summary>
        /// The base implementation throws. A working export wizard needs an override.
        /// </summary>
        public virtual void ShowWebBundleExportWizard()
        {
            throw new ArgumentException("not yet implemented in derived class!");
        }
        public virtual void ShowUploadToHiveWizard()
        {
            throw new ArgumentException("not yet implemented in derived class!");
        }

        public void ShowScratchpad()
        {
            // The text panel is opened first so the scratchpad is shown in a visible panel.
            ShowTextPanel(true);
            OutputPanel.ShowScratchpad();
        }
        
        public virtual void ShowNoteEditor()
        {
        	ShowTextPanel(true);
        }

        public virtual void HideCustomStylesDialog()
        {

        }
        #endregion

        /// <summary>
        /// Supplies a SpellChecker, with this form's icon, as the dialog for spell checking through
        /// the event arguments.
        /// </summary>
        private void FormMainRibbon_CreateCustomSpellCheckingDialog(object sender, CreateSpellCheckDialogEventArgs e)
        {
            SpellChecker spellCheckDialog = new SpellChecker();
            spellCheckDialog.Icon = this.Icon;
            e.Dialog = spellCheckDialog;
        }

        #region Drag Drop
        /// <summary>
        /// Lets the view panel accept dropped files. Drag-enter stores the file, drag-over decides
        /// the allowed effect, and drop opens it.
        /// </summary>
        void AllowDragDropOfProductFiles()
        {
            P_View.AllowDrop = true;
            P_View.DragEnter += on_DragEnter;
            P_View.DragOver += on_DragOver;
			//YOU cannot call BringToFront here. You end up with wrongly rendered images
            P_View.DragDrop  += on_P_ViewDragDrop;
        }

        void on_P_ViewDragDrop(object sender, DragEventArgs e)
        {
        	// Opens the file recorded at drag-enter, since the drop itself does not re-read the
        	// event data.
        	App.GetIMasterApp().OpenExternalProductFile(_file);
        }

        void on_DragEnter(object sender, DragEventArgs e)
        {
            // A new ExternalFile is built for each drag that enters the panel, replacing the one
            // from any earlier drag.
            _file = new ExternalFile(e);
        }

        void on_DragOver(object sender, DragEventArgs e)
        {
            // Every drop effect is offered only when a file was captured and it can be loaded;
            // otherwise the cursor shows no drop.
            e.Effect = _file != null && _file.CanBeLoaded ?
                DragDropEffects.All :
                DragDropEffects.None;
        }

        /// <summary>
        /// Runs the handler and hands any exception to RecordException instead of letting it escape
        /// the event.
        /// </summary>
        void CatchAndRethrow(DragEventHandler h, object sender, DragEventArgs e)
        {
            try
            {
                h(sender, e);
            }
            catch (Exception ex)
            {
                RecordException(ex);
            }
        }

        /// <summary>
        /// The same wrapper for plain event handlers.
        /// </summary>
        void CatchAndRethrow(EventHandler h, object sender, EventArgs e)
        {
            try
            {
                h(sender, e);
            }
            catch (Exception ex)
            {
                RecordException(ex);
            }
        }

        /// <summary>
        /// Stores the exception only while the slot is empty, so the first exception is kept and
        /// later ones are dropped while it is set.
        /// </summary>
        void RecordException(Exception ex)
        {
            if (Ixrorio.Fern.Canvas.InDragException == null)
                Ixrorio.Fern.Canvas.InDragException = ex;
        }
        #endregion


        #region Form Event Handlers

        /// <summary>
        /// Called when the user is closing the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void f_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If we are shutting down, this event will be called (once?)
            // We can prevent this by setting:
            e.Cancel = true;
            // This means that a .Close invokation results in the formClosing event being
            // invoked!
        }
        #endregion

        internal ContextMenuStrip GetContextMenu(ContextMenuType type)
        {
            // Requires a real menu type. Canvas maps to the canvas menu; every other type gets the
            // node menu.
            DBC.Require(type != ContextMenuType.None);

            if (type == ContextMenuType.Canvas)
                return CM_Canvas;
            return CM_Node;
        }

        /// <summary>
        /// Binds the application menu, Home, View, Export and Help ribbon items to their actions.
        /// The application-menu and Home tab buttons share the same actions for new, open, save,
        /// print, close and exit.
        /// </summary>
        protected virtual void InitActions()
        {
            // Cube Menu
            SetAction(BICube_New,                       ActionManager.NewDocument);
            SetAction(BICube_Open,                      ActionManager.Open);
            SetAction(BICube_OpenInNewWindow,           ActionManager.OpenInNewWindow);
            SetAction(BICube_Save,                      ActionManager.Save);
            SetAction(BICube_SaveAs,                    ActionManager.SaveAs);
            SetAction(BICube_InsertImage,               ActionManager.InsertImage);
            SetAction(BICube_Print,                     ActionManager.Print);
            SetAction(BICube_Close,                     ActionManager.Close);
            SetAction(BICube_Exit,                      ActionManager.Exit);

            // 'Home' Tab
            SetAction(BI_New,                           ActionManager.NewDocument);
            SetAction(BI_Open,                          ActionManager.Open);
            SetAction(BI_OpenInNewWindow,               ActionManager.OpenInNewWindow);
            SetAction(BI_Save,                          ActionManager.Save);
            SetAction(BI_SaveAs,                        ActionManager.SaveAs);
            SetAction(BI_InsertImage,                   ActionManager.InsertImage);
            SetAction(BI_Print,                         ActionManager.Print);
            SetAction(BI_Close,                         ActionManager.Close);
            SetAction(BI_Exit,                          ActionManager.Exit);
            SetAction(BI_DeleteAll,                     ActionManager.DeleteAll);
            SetAction(BI_Delete,                        ActionManager.DeleteSelection);
            SetAction(BI_DeleteBranch,                  ActionManager.Delete);
            SetAction(BI_Undo,                          ActionManager.Undo);
            SetAction(BI_Redo,                          ActionManager.Redo);
            SetAction(BI_Trim,                          ActionManager.TrimCurrentMap);
            // The auto-trim checkbox is bound through UIActionList directly, with false, instead
            // of through one of the wrappers.
            ActionManager.UIActionList.SetAction(CB_AutoTrim,                ActionManager.AutoTrim, false);
            SetAction(BI_Hyperlink,                     ActionManager.ShowHyperlinkEditor);
            SetAction(BI_SpellCheck,                    ActionManager.CheckSpelling);
            SetAction(BI_Cut,                           ActionManager.CutSelection);
            SetAction(BI_CutBranch,                     ActionManager.Cut);
            SetAction(BI_Copy,                          ActionManager.CopySelection);
            SetAction(BI_CopyBranch,                    ActionManager.Copy);
            SetAction(BI_Paste,                         ActionManager.Paste);
            SetAction(BI_PasteBelow,                    ActionManager.PasteBelow);
            SetAction(BI_CopyAsImage_Default,           ActionManager.CopyAsImage);
            SetAction(BI_CopyWorkspaceAsImage,          ActionManager.CopyWorkspaceAsImage);
            SetAction(BI_CopyMapAsImage,                ActionManager.CopyMapAsImage);
            SetAction(BI_CopyBranchAsImage,             ActionManager.CopyBranchAsImage);
            SetAction(BI_CopyBoxAsImage,                ActionManager.CopyBoxAsImage);
            SetAction(BI_CopyWorkspaceAsBitmap,         ActionManager.CopyWorkspaceAsBitmap);
            SetAction(BI_CopyMapAsBitmap,               ActionManager.CopyMapAsBitmap);
            SetAction(BI_CopyBranchAsBitmap,            ActionManager.CopyBranchAsBitmap);
            SetAction(BI_CopyBoxAsBitmap,               ActionManager.CopyBoxAsBitmap);
            SetAction(BI_ZoomFitMap,                    ActionManager.ZoomToFitMap);
            SetAction(BI_ZoomFitPage,                   ActionManager.ZoomToFitPage);
            SetAction(BI_ZoomFitWorkspace,              ActionManager.ZoomToFitWorkspace);
            SetAction(BI_FullScreenToggle,              ActionManager.FullScreenToggle);
            SetAction(BI_Find,                          ActionManager.Find);
        
            // 'View' Tab
            ActionManager.UIActionList.SetAction(BI_ShowLockedHeadings,      ActionManager.ShowHideLockedHeadings, false, !BUTTON_HIGHLIGHTING);
            ActionManager.UIActionList.SetAction(BI_ViewShowMapReferences,   ActionManager.ShowMapReferences, false, !BUTTON_HIGHLIGHTING);
            ActionManager.UIActionList.SetAction(CB_View_OverviewOn,         ActionManager.SetMapOverviewOn, false);
            ActionManager.UIActionList.SetAction(CB_View_OverviewOff,        ActionManager.SetMapOverviewOff, false);
            ActionManager.UIActionList.SetAction(CB_View_OverviewAuto,       ActionManager.SetMapOverviewAuto, false);

            SetAction(BI_ResetPreferences,              ActionManager.ResetUserPreferences);

            //'Export' Tab
            SetAction(BI_ExportBundle,                  ActionManager.ExportAsBundle);
            SetAction(BI_ExportImage,                   ActionManager.ExportAsImage);
            SetAction(BI_ExportTextOutline,             ActionManager.ExportAsTextOutline);
            
            SetAction(BI_ChooseBackground,              ActionManager.ChooseBackgroundImage);
            SetAction(BI_FromSelection,                 ActionManager.SetBackgroundImage);
            SetAction(BI_ClearBackground,               ActionManager.ClearBackgroundImage);
            ActionManager.UIActionList.SetAction(S_BackgroundImageVisibility,  ActionManager.SetBackgroundImageVisibility);

            ActionManager.UIActionList.SetAction(BI_ShowPage,                  ActionManager.PrintPagePreviewToggle, false, !BUTTON_HIGHLIGHTING);
            SetAction(BI_Landscape,                     ActionManager.PrintLandscape);
            SetAction(BI_Portrait,                      ActionManager.PrintPortrait);
            SetAction(BI_PrintRangeWorkspace,           ActionManager.PrintRangeWorkspace);
            SetAction(BI_PrintRangeCurrentMap,          ActionManager.PrintRangeMap);
            ActionManager.UIActionList.SetAction(CB_PrintZoom,                 ActionManager.PrintSetZoom);
            // Each zoom combo entry carries its PrintZoom value in Tag. The 100% entry is selected
            // at start-up.
            CI_PrintZoom_FitToPage.Tag = PrintZoom.FitToPage;
            CI_PrintZoom_50.Tag        = PrintZoom.PercentScale50;
            CI_PrintZoom_75.Tag        = PrintZoom.PercentScale75;
            CI_PrintZoom_100.Tag       = PrintZoom.PercentScale100;
            CI_PrintZoom_125.Tag       = PrintZoom.PercentScale125;
            CI_PrintZoom_150.Tag       = PrintZoom.PercentScale150;
            CI_PrintZoom_200.Tag       = PrintZoom.PercentScale200;
            CB_PrintZoom.SelectedItem  = CI_PrintZoom_100;
            ActionManager.UIActionList.SetAction(CB_PrintMultiPageGuides,      ActionManager.PrintMultiPageGuides, false);
            SetAction(BI_PageSetup,                     ActionManager.PrintPageSetup);
            SetAction(BI_OutputPrint,                   ActionManager.Print);

            // 'Help' Tab
            SetAction(BI_WebsiteHome,                   ActionManager.ShowWebsiteHome);
            SetAction(BI_Support,                       ActionManager.ShowSupportPage);
            SetAction(BI_Purchase,                      ActionManager.ShowPurchasePage);
            SetAction(BI_Activate,                      ActionManager.ShowActivationPage);
            SetAction(BI_Feedback,                      ActionManager.ShowFeedbackPage);
            SetAction(BI_AboutBox,                      ActionManager.ShowAboutBox);
            SetAction(BI_CheckLatestVersion,            ActionManager.CheckForLatestVersion);
        }
        
        protected virtual void InitContextMenus()
        {
            SetAction(TSMI_CanvasPaste,                 ActionManager.Paste);
            SetAction(TSMI_CopyWorkspaceAsBitmap,       ActionManager.CopyWorkspaceAsBitmap);
            SetAction(TSMI_CopyWorkspaceAsImage,        ActionManager.CopyWorkspaceAsImage);
            SetAction(TSMI_CanvasCreateNote,            ActionManager.CreateNote);

            SetAction(TSMI_ShowPage,                    ActionManager.PrintPagePreviewToggle);
            SetAction(TSMI_Portrait,                    ActionManager.PrintPortrait);
            SetAction(TSMI_Landscape,                   ActionManager.PrintLandscape);
            SetAction(TSMI_ShowWorkspace,               ActionManager.PrintRangeWorkspace);
            SetAction(TSMI_ShowMap,                     ActionManager.PrintRangeMap);
            SetAction(TSMI_ClearBackgroundImage,        ActionManager.ClearBackgroundImage, false);
            SetAction(TSMI_ReaderMode,                  ActionManager.ToggleWorkspaceLock);

            SetAction(TSMI_Cut,                         ActionManager.Cut);
            SetAction(TSMI_Copy,                        ActionManager.Copy);
            SetAction(TSMI_Paste,                       ActionManager.Paste);
            SetAction(TSMI_PasteBelow,                  ActionManager.PasteBelow);
            SetAction(TSMI_CopyBranchAsImage,           ActionManager.CopyBranchAsImage);
            SetAction(TSMI_CopyBranchAsBitmap,          ActionManager.CopyBranchAsBitmap);
            SetAction(TSMI_Hide,                        ActionManager.HideChildren);
            SetAction(TSMI_Show,                        ActionManager.ShowChildren);
            SetAction(TSMI_Fold,                        ActionManager.FoldChildren);
            SetAction(TSMI_ShowNext,                    ActionManager.ShowNextLevel);
            SetAction(TSMI_ShowNextTwo,                 ActionManager.ShowNextTwoLevel);
            SetAction(TSMI_ShowNextThree,               ActionManager.ShowNextThreeLevel);
            SetAction(TSMI_ShowAll,                     ActionManager.ShowAll);
            SetAction(TSMI_Minimize,                    ActionManager.Minimize);
            SetAction(TSMI_LockHeading,                 ActionManager.LockHeading);

            SetAction(TSMI_InsertImage,                 ActionManager.InsertImage);
            SetAction(TSMI_SetImageToThumbnail,         ActionManager.SetImageToThumbnail);
            SetAction(TSMI_SetImageToBoxWidth,          ActionManager.SetImageToBoxWidth);
            SetAction(TSMI_ClearImage,                  ActionManager.ClearNodeImage);
            SetAction(TSMI_SetAsBackgroundImage,        ActionManager.SetBackgroundImage);
            SetAction(TSMI_AddNote,                     ActionManager.AddNote);
            SetAction(TSMI_DeleteBranch,                ActionManager.Delete);
            SetAction(TSMI_DetachFromParent,            ActionManager.Detach);

            SetAction(TSMI_LayoutNormal,                ActionManager.LayoutNormal);
            SetAction(TSMI_ShowParent,                  ActionManager.LayoutShowParent);
            SetAction(TSMI_ShowChildren,                ActionManager.LayoutShowChildren);
            SetAction(TSMI_ShowAncestors,               ActionManager.LayoutShowAncestors);
            SetAction(TSMI_ShowDescendants,             ActionManager.LayoutShowDescendants);
            SetAction(TSMI_LayoutCompact,               ActionManager.LayoutCompact);
            SetAction(TSMI_Trim,                        ActionManager.TrimCurrentMap);
            SetAction(TSMI_EditHyperlinkEditor,         ActionManager.ShowHyperlinkEditor);
        }
        
        /// <summary>
        /// The tint index comes from the item's Tag, which must parse as an int; otherwise
        /// int.Parse throws. The same index selects the large tint image, and the tooltip repeats
        /// the item's text.
        /// </summary>
        private void InitTintColor(System.Windows.Forms.ToolStripMenuItem menuItem)
        {
        	SetAction(menuItem,ActionManager.SetTint, false);
            menuItem.Image = ImageResourceManager.GetTintImages(int.Parse(menuItem.Tag.ToString()), ImageSize.Large);
            menuItem.ToolTipText = menuItem.Text;
        }
        
        private void InitStatusBar()
        {
            SetAction(BI_ZoomIn,                        ActionManager.ZoomStepIn);
            SetAction(BI_ZoomOut,                       ActionManager.ZoomStepOut);
            SetAction(BI_ShowAll,                       ActionManager.ZoomToFitWorkspace);
            SetAction(BI_ShowMap,                       ActionManager.ZoomToFitMap);
            // Only NextMap passes true for the action image here; the other status-bar buttons use
            // the two-argument binding.
            SetAction(BI_NextMap,                       ActionManager.NextMap, true);

            // Both panel toggles take their text from the action (true) but not its image (false).
            SetAction(BI_ShowPanelLeft,                 ActionManager.DisplayTemplatePanelToggle, false, true);
            SetAction(BI_ShowPanelRight,                ActionManager.DisplayPanelRightToggle,    false, true);
            
            // Reader editions hide the left panel toggle after it has been bound.
            if (EditionManager.IsReader)
            {
                BI_ShowPanelLeft.Visible = false;
            }

            SetAction(BI_PanUp,                         ActionManager.PanUpWithSelection);
            SetAction(BI_PanDown,                       ActionManager.PanDownWithSelection);
            SetAction(BI_PanLeft,                       ActionManager.PanLeftWithSelection);
            SetAction(BI_PanRight,                      ActionManager.PanRightWithSelection);
        }

        /// <summary>
        /// Binds the menu item and, when the action has a shortcut, shows that shortcut's text next
        /// to the item.
        /// </summary>
        protected void SetAction(System.Windows.Forms.ToolStripMenuItem menuItem, Actions.Action action)
        {
            ActionManager.UIActionList.SetAction(menuItem, action);
            if (action.ShortcutKey != Keys.None)
            {
                menuItem.ShortcutKeyDisplayString = _keyConverter.ConvertToString(action.ShortcutKey);
            }
        }

        /// <summary>
        /// Like the two-argument version, but the caller chooses whether the action's text replaces
        /// the item's own text.
        /// </summary>
        protected void SetAction(System.Windows.Forms.ToolStripMenuItem menuItem, Actions.Action action, bool useActionText)
        {
            ActionManager.UIActionList.SetAction(menuItem, action, useActionText);
            if (action.ShortcutKey != Keys.None)
            {
                menuItem.ShortcutKeyDisplayString = _keyConverter.ConvertToString(action.ShortcutKey);
            }
        }

        /// <summary>
        /// Buttons show no shortcut text, so this only forwards the binding.
        /// </summary>
        protected void SetAction(DevComponents.DotNetBar.ButtonItem bi, Actions.Action action)
        {
            ActionManager.UIActionList.SetAction(bi, action);
        }

        /// <summary>
        /// Forwards useActionImage and passes true as the next argument.
        /// </summary>
        protected void SetAction(DevComponents.DotNetBar.ButtonItem bi, Actions.Action action, bool useActionImage)
        {
            ActionManager.UIActionList.SetAction(bi, action, useActionImage, true);
        }

        /// <summary>
        /// Forwards both flags and passes true as the extra final argument.
        /// </summary>
        protected void SetAction(DevComponents.DotNetBar.ButtonItem bi, Actions.Action action, bool useActionImage, bool useActionText)
        {
            ActionManager.UIActionList.SetAction(bi, action, useActionImage, useActionText, true);
        }
    }
}
