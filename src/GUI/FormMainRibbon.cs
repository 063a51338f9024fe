/*
 * The main application window: a ribbon form that serves as the GUI for an application object and
 * leaves the concrete pieces to subclasses. The constructor only builds the designer controls and
 * collapses the two side splitters. The protected Init method does the wiring: it creates App
 * through the virtual CreateMasterApp, subscribes to App and control events, initialises panels,
 * applies user preferences and registers four view factories with App. The virtual members
 * CreateActionManager, CreateMasterApp, CanvasColor, BuildPanel and OutputPanel are the subclass
 * hooks. In this class they either throw or return null, and Init depends on all of them except
 * CreateActionManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixrorio.App;
using Ixrorio.Actions;
using Ixrorio.AppAndViews;
using Ixrorio.GUI.Forms;
using Ixrorio.Fern.CanvasControl;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar;
using Ixrorio.AppAndViews.Interfaces;
using DesignByContract;
using DevComponents.DotNetBar.Ribbon;
using Ixrorio.Views.Fern;
using Ixrorio.Views.Text;
using TextDebugView;

namespace Ixrorio.GUI
{	
	public partial class FormMainRibbon : DevComponents.DotNetBar.Office2007RibbonForm, Ixrorio.AppAndViews.Interfaces.IGui
	{
		/// <summary>
		/// Null until Init assigns it from CreateMasterApp; every App access in Init and in
		/// Preferences relies on that assignment having run first.
		/// </summary>
		public IAppGui App;

		#region SPLASH SCREEN
		bool _splashScreenShowing = true;
		#endregion

		#region BUTTON_HIGHLIGHTING
		bool BUTTON_HIGHLIGHTING = true;
		#endregion
			
		const int PANEL_LEFT_MIN_WIDTH = 102, ITEMS_PER_ROW = 6;
		/// <summary>
		/// Starts from the UserPreferences constant rather than from the instance preferences,
		/// because those can only be read once App exists.
		/// </summary>
		int _rightPanelWidth = UserPreferences.PANEL_RIGHT_WIDTH;
		bool _saveOnExit = true;
		
		/// <summary>
		/// Creates the action manager lazily on first read through the virtual factory, then caches
		/// it in _actions. If the factory throws, _actions stays null, so the next read calls the
		/// factory again.
		/// </summary>
		public ActionManager ActionManager
		{
		    get
		    {
                if (_actions == null)
                {
		            _actions = CreateActionManager();
                }
                return _actions;
		    }
		}

		/// <summary>
		/// The base version throws, so a subclass must override it before anything reads
		/// ActionManager.
		/// </summary>
		protected virtual ActionManager CreateActionManager()
        {
            throw new Exception("Not Implemented");
        }

        /// <summary>
        /// Init calls this to obtain App, so a subclass that uses Init must override it; the base
        /// version throws.
        /// </summary>
        protected virtual MasterApp CreateMasterApp(IInstanceManager windowManager)
        {
            throw new Exception("Not Implemented");
        }

        /// <summary>
        /// Init reads this for the normal and no-gradient view factories, so a subclass that uses
        /// Init must override it; the base getter throws.
        /// </summary>
        protected virtual Color CanvasColor
        {
            get { throw new Exception("Not Implemented"); }
        }


		/// <summary>
		/// Created in Init rather than at construction.
		/// </summary>
		KeysConverter _keyConverter;
		protected string PathToOpen;
		protected ActionManager _actions;
		IFormFutureFeatureUsed _formFuture;	
		IExternalFile _file;
			
		Timer _zoomTimer;
		float _zoomStep, _zoomTime, zoomValue;
		bool _settingTrackBarZoom;
		
		/// <summary>
		/// Only builds the designer controls and collapses both splitters; it does not call Init,
		/// which needs a window manager and a path.
		/// </summary>
		public FormMainRibbon()
		{
			InitializeComponent();
			
			ESplitter_Left.Expanded = false;
			ESplitter_Right.Expanded = false;
			
		}
		FormWindowState _lastWindowState;
		
		int _leftPanelWidth;
		bool _exceptionOnClose, _closing;
		FullScreenToggler _fullScreenToggler;
        		
		/// <summary>
		/// Order matters throughout: App is created before anything that reads it, and event
		/// handlers are attached after the initial state they would react to has been set. The
		/// method fills in App, the key converter, event subscriptions, panels, preferences and the
		/// view-factory registry.
		/// </summary>
		protected virtual void Init(IInstanceManager windowManager, string path)
		{
			// Applies the colour scheme from the virtual ColorScheme property (Blue unless a
			// subclass overrides it).
			RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(this, ColorScheme);		
		
			// add SuperTooltips to shortcuts whose accelerator keys can't be displayed via tooltips
			this.STT_MainForm.SetSuperTooltip(this.BI_OpenWindows, Ixrorio.Actions.Action.ParseTooltip(ExtraTooltips.BI_OpenWindows_SuperTooltip));
			// Like the line above, this attaches a super tooltip built from an extra tooltip
			// string and parsed by Action.ParseTooltip.
			this.STT_MainForm.SetSuperTooltip(this.TBar_Zoom, Ixrorio.Actions.Action.ParseTooltip(ExtraTooltips.TBar_Zoom_SuperTooltip));
			
			_fullScreenToggler = new FullScreenToggler(this);
			
			PathToOpen = path;
			
			// App must exist before the event subscriptions below, before the reads of its services,
			// and before Preferences is read. Preferences requires a non-null App, so this line
			// must stay ahead of all of them.
			App = CreateMasterApp(windowManager);
			
			// These subscriptions are why App has to be assigned first; they route App selection
			// changes and refresh requests back to this form.
			App.SelectionChanged += new SelectionChangedHandler(SelectionChanged);
			App.RefreshGui += new RefreshGuiEventHandler(RefreshGui);

			_keyConverter = new KeysConverter();

			this.Activated += new EventHandler(FormMainRibbon_Activated);
	        
			TBar_Zoom.MouseUp += new MouseEventHandler(TBar_Zoom_MouseUp);
		
			InitActions();
			InitContextMenus();
			InitStatusBar();
			InitZoomTimer();
			InitPanTimers();
		

			// BuildPanel is null in this class, so a subclass that calls Init must override
			// BuildPanel to return a real panel; OutputPanel below has the same requirement.
			BuildPanel.Init(this);
			L_LeftPanelTitle.BackColor = Color.Transparent;
			
			OutputPanel.Init(this);
			// The home page path is made from DIR_STARTUP, a backslash, the document type's
			// resource folder name and another backslash. For example, a folder name "R" gives
			// DIR_STARTUP\R\. That directory and "Templates\home.html" are passed to
			// GetLocalizedPath, and the result is converted to a URI.
			OutputPanel.BrowserHomePage = Services.GetUriFromPath(Constants.GetLocalizedPath(Constants.DIR_STARTUP + "\\" + App.InstanceServices.DocumentType.ResourceFolderName + "\\", "Templates\\home.html"));
			
			L_RightPanelTitle.BackColor = Color.Transparent;
			
			RTI_Home.Checked = true;
			
			SetupEvaluationRibbon();
			
			Resize +=new System.EventHandler(FormMainRibbon_Resize);
			P_Left.Resize += new EventHandler(PanelLeft_Resize);
			P_Right.Resize += new EventHandler(P_Right_Resize);
			
			// The splitters are collapsed again before their ExpandedChanged handlers are attached
			// on the next lines, so setting this initial state cannot invoke those handlers.
			ESplitter_Left.Expanded = false;
			ESplitter_Right.Expanded = false;
			ESplitter_Left.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(ESplitter_Left_ExpandedChanged);
			ESplitter_Right.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(ESplitter_Right_ExpandedChanged);
			// Both splitters get the same animation time, so the left and right panels open and
			// close at the same speed.
			ESplitter_Left.AnimationTime = 200;
			ESplitter_Right.AnimationTime = 200;
			
			// Keeps the right panel at least 5 pixels wide; a height of 0 leaves the height
			// unconstrained.
			P_Right.MinimumSize = new Size(5, 0);
			
			SB_Bottom.Resize += new EventHandler(SB_Bottom_Resize);

			// These contract checks require both splitters to be neither visible nor expanded at
			// this point. As the messages say, that state has to come from the designer settings.
			DBC.Assert(!ESplitter_Left.Visible && !ESplitter_Left.Expanded, "set splitter visible and expanded to false in designer");
			DBC.Assert(!ESplitter_Right.Visible && !ESplitter_Right.Expanded, "set splitter visible and expanded to false in designer");
			
			// The left width is seeded from the build panel's default before the user preferences
			// are applied on the next step.
			_leftPanelWidth = BuildPanel.DefaultWidth;
			
			// The Preferences getter requires a non-null App, which holds here because App was
			// assigned near the top of Init.
			ApplyUserPreferences(Preferences);
			
			ApplyQuickAcessToolBarPreferences();
			
			// MouseDown is attached here, separately from the MouseUp handler attached earlier;
			// both handle the zoom track bar.
			TBar_Zoom.MouseDown += new MouseEventHandler(TBar_Zoom_MouseDown);
			
			// The main canvas view factory. It shares this form's print dialogs and context-menu
			// callback, and takes the colour from the CanvasColor hook.
			FactoryFernView fvfactory = new FactoryFernView(App.GetIMasterApp(), GetPrintDialogs(), new Ixrorio.Fern.CanvasControl.GetContextMenuHandler(GetContextMenu), CanvasColor);
			// Each factory is stored under its own Name. The debug and no-gradient variants below
			// append a suffix to their names to form their keys.
			App.RegistryViewFactories.Add(fvfactory.Name, fvfactory);
			
			// The debug variant is built with a boolean argument in place of the canvas colour.
			FactoryFernView fvfactoryDebug = new FactoryFernView(App.GetIMasterApp(), GetPrintDialogs(), new Ixrorio.Fern.CanvasControl.GetContextMenuHandler(GetContextMenu), true);
			App.RegistryViewFactories.Add(fvfactoryDebug.Name + " (Debug mode)", fvfactoryDebug);
						
			// for debugging theme system
			FactoryFernView fvfactoryNoGradient = new FactoryFernView(App.GetIMasterApp(), GetPrintDialogs(), new Ixrorio.Fern.CanvasControl.GetContextMenuHandler(GetContextMenu), CanvasColor, false, false);
			// Built with CanvasColor plus two false flags; it is registered under the factory name
			// with " (No Gradient)" appended.
			App.RegistryViewFactories.Add(fvfactoryNoGradient.Name + " (No Gradient)", fvfactoryNoGradient);
			
			// A text-based debug view that takes only the master app, unlike the three canvas
			// factories.
			FactoryTextDebugView fvfactoryText = new FactoryTextDebugView(App.GetIMasterApp());
			App.RegistryViewFactories.Add(fvfactoryText.Name, fvfactoryText);
		
			// Both the left splitter and the left panel get the drag-and-drop cursor handling, so
			// a drag over either shows the same cursor.
			PanelBase.ProperDragDropCursor(ESplitter_Left);
			PanelBase.ProperDragDropCursor(P_Left);

			// We cannot do this in Form Laoder() because RC_Top.SystemText is not available
			// until the Form is Loaded (don't know why) 	
			RC_Top.SystemText.QatAddItemText = DotNetBarStrings.QatAddItemText;
			// These strings, like the one set just above, come from DotNetBarStrings. They replace
			// the ribbon's quick access toolbar and minimise/maximise menu texts.
			RC_Top.SystemText.QatRemoveItemText = DotNetBarStrings.QatRemoveItemText;
			RC_Top.SystemText.QatCustomizeText = DotNetBarStrings.QatCustomizeText;
			RC_Top.SystemText.QatPlaceAboveRibbonText = DotNetBarStrings.QatPlaceAboveRibbonText;
			RC_Top.SystemText.QatPlaceBelowRibbonText = DotNetBarStrings.QatPlaceBelowRibbonText;
			RC_Top.SystemText.MinimizeRibbonText = DotNetBarStrings.MinimizeRibbonText;			
			RC_Top.SystemText.MaximizeRibbonText = DotNetBarStrings.MaximizeRibbonText;			

			// The find panel searches with the master app's Finder. Its shortcut callback passes
			// only keys that ActionManager recognises as find-action keys to ActionManager and
			// ignores the rest.
			P_Find.Finder = App.GetIMasterApp().Finder;
			P_Find.ProcessShortcut += new FindForm.ProcessShortcutKey(P_Find_ProcessShortcut);
			
			// we attach mouse-down event handles for our tab items so we can prevent one click double activation
			foreach (RibbonTabItem tabItem in RC_Top.Items)
			{
				tabItem.MouseDown += new MouseEventHandler(RTI_MouseDown);
			}
			
			AddAppKeyEventHandlers(P_View);
			
			AllowDragDropOfProductFiles();
			
			// ChangeBoxButton can be null, and the popup handler is attached only when it exists.
			if (ChangeBoxButton != null)
			    ChangeBoxButton.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(BI_ChangeBox_PopupOpen);

			// The template manager raises one event when a single group is reloaded and another
			// when all groups are; each is forwarded to the matching reload on BuildPanel.
			App.InstanceServices.DocumentType.TemplateManager.GroupReloaded += new GroupReloadedEventHandler(TemplateManager_GroupReloaded);
			App.InstanceServices.DocumentType.TemplateManager.AllGroupsReloaded += new EventHandler(TemplateManager_AllGroupsReloaded);
		}

        /// <summary>
        /// The default colour scheme, applied as the first step of Init; subclasses can override
        /// it.
        /// </summary>
        protected virtual eOffice2007ColorScheme ColorScheme
        {
            get 
            {
                return eOffice2007ColorScheme.Blue; 
            }
        }
		/// <summary>
		/// Reads the instance manager's user preferences through App and asserts first that App is
		/// non-null, so it can only be used after Init has assigned App.
		/// </summary>
		private IUserPreferences Preferences
		{
			get 
			{
				DBC.Require(App != null);

				return App.InstanceManager.UserPreferences;
			}
		}

		protected virtual PanelTemplateBase BuildPanel
		{
			get { return null; }
		}
		
		protected virtual OutputPanelBase OutputPanel
		{
			get { return null; }
		}

		void TemplateManager_GroupReloaded(object sender, ReloadedEventArgs args)
		{
			// Reloads only the named group on the build panel; the all-groups event below reloads
			// everything.
			BuildPanel.Reload(args.GroupName);
		}

		void TemplateManager_AllGroupsReloaded(object sender, EventArgs e)
		{
			BuildPanel.ReloadAll();
		}

		void P_Find_ProcessShortcut(KeyEventArgs e)
		{
			// Keys that are not find-action keys are dropped here rather than handed on to the
			// action manager.
			if (ActionManager.IsFindActionKey(e))
			{
				ActionManager.ProcessShortCutKey(e);
			}
		}

		/// <summary>
		/// Designer control fields follow; the constructor creates them through
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal RibbonTabItem RTI_Home;
		internal RibbonTabItem RTI_View;
		internal RibbonTabItem RTI_Output;
		internal RibbonTabItem RTI_Help;
		internal LabelItem SB_L_SpaceLeft;
		internal LabelItem SB_L_Spacer1;
		internal LabelItem L_ZoomPercentage;
		internal ButtonItem BI_ZoomOut;
		internal ButtonItem BI_ZoomIn;
		internal ContextMenuStrip CM_Canvas;
		internal ToolStripMenuItem TSMI_Cut;
		internal ToolStripMenuItem TSMI_DeleteBranch;
		public ToolStripMenuItem CM_Layout;
		internal ToolStripMenuItem TSMI_ShowAncestors;
		internal ToolStripMenuItem TSMI_ShowFamily;
		internal ToolStripSeparator toolStripSeparator23;
		internal ToolStripMenuItem TSMI_LayoutNormal;
		internal ControlContainerItem controlContainerItem1;
		internal ItemContainer IC_Cube;
		internal ItemContainer IC_FileAndMRU;
		internal ItemContainer IC_FileOperations;
		internal ButtonItem BICube_Open;
		internal ButtonItem BICube_SaveAs;
		internal ButtonItem BICube_Print;
		internal ButtonItem BICube_Close;
		internal GalleryContainer GC_MruGallery;
		internal ItemContainer IC_Exit;
		public Panel P_View;
		public SuperTooltip STT_MainForm;
		internal ToolStripMenuItem TSMI_Paste;
		internal ToolStripMenuItem TSMI_Copy;
		internal ToolStripSeparator toolStripSeparator2;
		internal ToolStripMenuItem TSMI_LayoutCompact;
		private ToolStripSeparator toolStripSeparator5;
		private ItemContainer IC_NewBasic;
		private LabelItem L_NewBasic;
		private ItemContainer IC_NewReasoning;
		private LabelItem L_NewReasoning;
		private HelpProvider helpProvider;
		internal ButtonItem BICube_Save;
		private ItemContainer IC_NewAnalysis;
		private LabelItem L_NewAnalysis;
		private ToolStripMenuItem TSMI_PasteBelow;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator TSS_Images;
		internal ButtonItem BI_ShowPanelLeft;
		private LabelItem SB_L_Spacer2;
		internal ButtonItem BI_ShowPanelRight;
		private LabelItem SB_L_Divider1;
		private LabelItem SB_L_Divider4;
		private LabelItem L_Gap;
		private RibbonBar ribbonBar1;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem TSMI_CopyBranchAsImage;
		private ToolStripMenuItem TSMI_CopyBranchAsBitmap;
		private LabelItem L_RecentDocumentsTitle;
		private ItemContainer IC_MruList;
		private ToolStripMenuItem TSMI_DetachFromParent;
		public RibbonControl RC_Top;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem pageLayoutToolStripMenuItem;
		private ToolStripMenuItem TSMI_ShowPage;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem TSMI_Portrait;
		private ToolStripMenuItem TSMI_Landscape;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem TSMI_ShowWorkspace;
		private ToolStripMenuItem TSMI_ShowMap;
		internal ToolStripMenuItem TSMI_CanvasPaste;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem TSMI_CopyWorkspaceAsImage;
		private ToolStripMenuItem TSMI_CopyWorkspaceAsBitmap;
		private LabelItem labelItem3;
		private ItemContainer IC_PanWorkspaceButtons;
		private ItemContainer IC_ShowMapButtons;
		internal ButtonItem BI_ShowAll;
		internal ButtonItem BI_ShowMap;
		public ButtonItem BI_NextMap;
		private ItemContainer IC_OpenWindows;
		internal ButtonItem BI_OpenWindows;
		internal ButtonItem BI_PanLeft;
		internal ButtonItem BI_PanUp;
		internal ButtonItem BI_PanDown;
		internal ButtonItem BI_PanRight;
		internal ButtonItem BICube_OpenInNewWindow;
		private ToolStripMenuItem TSMI_ClearBackgroundImage;
		private ToolStripMenuItem TSMI_ShowDescendants;
		private ToolStripMenuItem TSMI_Trim;
		internal ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem TSMI_ShowParent;
		private ToolStripMenuItem TSMI_ShowChildren;
		private ToolStripMenuItem TSMI_ShowParentAndChildren;
		internal ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem TSMI_EditHyperlinkEditor;
		private ItemContainer itemContainer12;
		protected FindForm P_Find;
		protected ToolStripMenuItem TSMI_LockHeading;
		private ButtonItem BICube_InsertImage;
		private ToolStripMenuItem TSMI_InsertImage;
		protected ToolStripMenuItem TSMI_New;
		private ToolStripMenuItem TSMI_CanvasCreateItem;
		internal ToolStripMenuItem TSMI_CanvasCreateNote;
		protected ToolStripMenuItem TSMI_CreateBasis;
		internal ToolStripSeparator toolStripSeparator21;
		internal ToolStripMenuItem TSMI_CanvasCreateReason;
		internal ToolStripMenuItem TSMI_CanvasCreateObjection;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem TSMI_CanvasCreateCompoundReason;
		private ToolStripMenuItem TSMI_CanvasCreateCompoundObjection;
		private ToolStripMenuItem TSMI_ReaderMode;
		private ToolStripMenuItem TSMI_Image;
		private ToolStripMenuItem TSMI_SetImageToThumbnail;
		private ToolStripMenuItem TSMI_SetImageToBoxWidth;
		private ToolStripMenuItem TSMI_SetAsBackgroundImage;
		private ToolStripMenuItem TSMI_ClearImage;
		private ToolStripMenuItem TSMI_AddNote;
		internal ItemContainer IC_StartFile;
		internal ButtonItem BI_File;
		internal ButtonItem BI_New;
		internal ButtonItem BI_Open;
		internal ButtonItem BI_OpenInNewWindow;
		private ButtonItem BI_RecentDocuments;
		internal ButtonItem BI_Save;
		internal ButtonItem BI_SaveAs;
		private ButtonItem BI_InsertImage;
		internal ButtonItem BI_Print;
		internal ButtonItem BI_Close;
		internal ButtonItem BI_Exit;
		internal ButtonItem BI_DeleteBranch;
		internal ButtonItem BI_Delete;
		private ButtonItem BI_EditSpacer1;
		internal ButtonItem BI_Undo;
		internal ButtonItem BI_Redo;
		private LabelItem labelItem5;
		private ItemContainer itemContainer10;
		private ButtonItem BI_Trim;
		private CheckBoxItem CB_AutoTrim;
		private LabelItem L_Seperator;
		internal ItemContainer IC_EditCutCopy;
		internal ButtonItem BI_CutBranch;
		internal ButtonItem BI_Cut;
		private ItemContainer IC_EditPaste2;
		internal ButtonItem BI_CopyBranch;
		internal ButtonItem BI_Copy;
		private ItemContainer IC_EditPaste;
		internal ButtonItem BI_Paste;
		internal ButtonItem BI_PasteBelow;
		internal ButtonItem BI_CopyAsImage_Default;
		private ButtonItem BI_CopyWorkspaceAsImage;
		private ButtonItem BI_CopyMapAsImage;
		private ButtonItem BI_CopyBranchAsImage;
		internal ButtonItem BI_CopyBoxAsImage;
		private ButtonItem BI_AsBitmapDropDownOptions;
		private ButtonItem BI_CopyWorkspaceAsBitmap;
		private ButtonItem BI_CopyMapAsBitmap;
		private ButtonItem BI_CopyBranchAsBitmap;
		private ButtonItem BI_CopyBoxAsBitmap;
		internal ButtonItem BI_ZoomFitWorkspace;
		internal ButtonItem BI_ZoomFitMap;
		public ButtonItem BI_FullScreenToggle;
		private ButtonItem BI_Find;
		private ItemContainer IC_View_OverviewDisplayOptions;
		private CheckBoxItem CB_View_OverviewOn;
		private CheckBoxItem CB_View_OverviewOff;
		private CheckBoxItem CB_View_OverviewAuto;
		private ButtonItem BI_ResetPreferences;
		private ItemContainer itemContainer4;
		private ButtonItem BI_ChooseBackground;
		private ButtonItem BI_FromSelection;
		private ControlContainerItem controlContainerItem2;
		private ButtonItem BI_ClearBackground;
		internal ButtonItem BI_ShowPage;
		internal ItemContainer IC_PageLayoutOrientation;
		internal ButtonItem BI_Portrait;
		internal ButtonItem BI_Landscape;
		internal ItemContainer IC_PageLayoutAllMap;
		internal ButtonItem BI_PrintRangeWorkspace;
		internal ButtonItem BI_PrintRangeCurrentMap;
		internal ButtonItem BI_OutputPrint;
		internal ButtonItem BI_PageSetup;
		protected ButtonItem BI_WebsiteHome;
		private ButtonItem BI_Support;
		private ButtonItem BI_Feedback;
		private ButtonItem BI_Purchase;
		private ButtonItem BI_Activate;
		internal ButtonItem BI_AboutBox;
		private ButtonItem BI_CheckLatestVersion;

        #region FOR LICENCING
		/// <summary>
		/// Declared protected internal, so both subclasses and other code in this assembly can
		/// reach these ribbon parts.
		/// </summary>
		protected internal RibbonPanel RP_Main;
		protected internal RibbonBar RB_Start;
		protected internal RibbonBar RB_Oops;
        #endregion

        #region CLIPBOARD
		protected RibbonBar RB_Clipboard;
        #endregion
    
	    #region VIEW
		protected RibbonBar RB_ViewShowHide;
		protected RibbonBar RB_ViewOverview;
		protected RibbonBar RB_ViewPreferences;
		protected internal RibbonPanel RP_View;
		#endregion
        
        #region ZOOM TO FIT
		protected RibbonBar RB_ViewZoomToFit;
		protected ButtonItem BI_ZoomFitPage;
		#endregion
    
        #region EXPORT
		protected RibbonBar RB_Export;
		protected ButtonItem BI_ExportImage;
		protected ButtonItem BI_ExportTextOutline;
        #endregion

        #region BACKGROUND IMAGE
		protected RibbonBar RB_Background;
		/// <summary>
		/// A DotNetBar slider for the background image visibility.
		/// </summary>
		protected DevComponents.DotNetBar.Controls.Slider S_BackgroundImageVisibility;
		#endregion	
    
        #region PAGE LAYOUT & PRINT
		protected RibbonBar RB_OutputPageLayout;
		protected RibbonBar RB_OutputPrint;
		protected internal RibbonPanel RP_Output;
        #endregion
        		
        #region HELP
		protected RibbonBar RB_HelpOnlineSupport;
		protected RibbonBar RB_HelpLicensing;
		protected internal RibbonPanel RP_Help;
		#endregion

		protected ButtonItem BICube_Exit;
		protected Office2007StartButton BICube;
		
	    #region LEFT PANEL
	    
		ButtonX BX_Decrease, BX_Increase;
	    
		ButtonX BX_CloseLeftPanel;
		
		protected LabelX L_LeftPanelTitle;
		
		protected PanelEx P_LeftTitleBar;
		
		/// <summary>
		/// Public, like P_Left, so code outside the form can reach the left splitter; Init requires
		/// it to start hidden and collapsed.
		/// </summary>
		public ExpandableSplitter ESplitter_Left;
		public Panel P_Left;
		
        #endregion
        
        #region RIGHT PANEL
	    
		public Panel P_Right;
		
		/// <summary>
		/// Init asserts that this splitter starts hidden and collapsed, just like the left one.
		/// </summary>
		public ExpandableSplitter ESplitter_Right;
		
		ButtonX BX_CloseRightPanel;
		
		protected PanelEx P_RightTitleBar;
	    
	    protected LabelX L_RightPanelTitle;
	    
        #endregion
		
        #region STATUS BAR & ZOOM BAR

		protected DevComponents.DotNetBar.Bar SB_Bottom;
		/// <summary>
		/// Init attaches both MouseDown and MouseUp handlers to this zoom track bar and gives it a
		/// super tooltip.
		/// </summary>
		protected System.Windows.Forms.TrackBar TBar_Zoom;
		#endregion
        
        #region NODE AND CANVAS CONTEXT MENUS		
		/// <summary>
		/// The node context menu; the indented fields below are declared together with it.
		/// </summary>
		protected ContextMenuStrip CM_Node;
			ToolStripMenuItem TSMI_HideShow;
			ToolStripMenuItem TSMI_Hide;
			ToolStripMenuItem TSMI_Show;
            ToolStripMenuItem TSMI_Fold;
			ToolStripMenuItem TSMI_ShowNext;
			ToolStripMenuItem TSMI_ShowNextTwo;
			ToolStripMenuItem TSMI_ShowNextThree;
			ToolStripMenuItem TSMI_ShowAll;
			ToolStripSeparator toolStripSeparator3;
			protected ButtonItem BI_ExportBundle;
			protected ButtonItem BI_ViewShowMapReferences;
			protected ButtonItem BI_ShowLockedHeadings;
		protected ButtonItem BICube_New;
		private ItemContainer itemContainer1;
		private ButtonItem BI_DeleteAll;
		private System.Windows.Forms.ToolStripMenuItem TSMI_Minimize;

		#endregion

		private ItemContainer itemContainer2;
		private ButtonItem BI_Hyperlink;
		private ItemContainer IC_PageLayoutPrintZoom;
		/// <summary>
		/// Print zoom choices: fit to page plus the fixed percentages held in the combo items
		/// below.
		/// </summary>
		private ComboBoxItem CB_PrintZoom;
		private CheckBoxItem CB_PrintMultiPageGuides;
		private DevComponents.Editors.ComboItem CI_PrintZoom_FitToPage;
		private DevComponents.Editors.ComboItem CI_PrintZoom_50;
		private DevComponents.Editors.ComboItem CI_PrintZoom_75;
		private DevComponents.Editors.ComboItem CI_PrintZoom_100;
		private DevComponents.Editors.ComboItem CI_PrintZoom_125;
		private DevComponents.Editors.ComboItem CI_PrintZoom_150;
		private DevComponents.Editors.ComboItem CI_PrintZoom_200;
        protected ButtonItem BI_SpellCheck;
	}
}
