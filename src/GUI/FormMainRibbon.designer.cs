using Ixrorio.GUI;
namespace Ixrorio.GUI {
    public partial class FormMainRibbon :
        DevComponents.DotNetBar.Office2007RibbonForm,
        Ixrorio.AppAndViews.Interfaces.IGui,
        System.Windows.Forms.IWin32Window {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainRibbon));
            this.RC_Top = new DevComponents.DotNetBar.RibbonControl();
            this.RP_Help = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_HelpLicensing = new DevComponents.DotNetBar.RibbonBar();
            this.BI_Purchase = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Activate = new DevComponents.DotNetBar.ButtonItem();
            this.BI_AboutBox = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CheckLatestVersion = new DevComponents.DotNetBar.ButtonItem();
            this.RB_HelpOnlineSupport = new DevComponents.DotNetBar.RibbonBar();
            this.BI_WebsiteHome = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Support = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Feedback = new DevComponents.DotNetBar.ButtonItem();
            this.RP_Main = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_Clipboard = new DevComponents.DotNetBar.RibbonBar();
            this.IC_EditCutCopy = new DevComponents.DotNetBar.ItemContainer();
            this.BI_CutBranch = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Cut = new DevComponents.DotNetBar.ButtonItem();
            this.IC_EditPaste2 = new DevComponents.DotNetBar.ItemContainer();
            this.BI_CopyBranch = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Copy = new DevComponents.DotNetBar.ButtonItem();
            this.IC_EditPaste = new DevComponents.DotNetBar.ItemContainer();
            this.BI_Paste = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PasteBelow = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyAsImage_Default = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyWorkspaceAsImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyMapAsImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyBranchAsImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyBoxAsImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_AsBitmapDropDownOptions = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyWorkspaceAsBitmap = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyMapAsBitmap = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyBranchAsBitmap = new DevComponents.DotNetBar.ButtonItem();
            this.BI_CopyBoxAsBitmap = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Oops = new DevComponents.DotNetBar.RibbonBar();
            this.BI_DeleteBranch = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.BI_DeleteAll = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.BI_EditSpacer1 = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Undo = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Redo = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.BI_Trim = new DevComponents.DotNetBar.ButtonItem();
            this.CB_AutoTrim = new DevComponents.DotNetBar.CheckBoxItem();
            this.L_Seperator = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.BI_Hyperlink = new DevComponents.DotNetBar.ButtonItem();
            this.BI_SpellCheck = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Start = new DevComponents.DotNetBar.RibbonBar();
            this.IC_StartFile = new DevComponents.DotNetBar.ItemContainer();
            this.BI_File = new DevComponents.DotNetBar.ButtonItem();
            this.BI_New = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Open = new DevComponents.DotNetBar.ButtonItem();
            this.BI_OpenInNewWindow = new DevComponents.DotNetBar.ButtonItem();
            this.BI_RecentDocuments = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Save = new DevComponents.DotNetBar.ButtonItem();
            this.BI_SaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.BI_InsertImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Print = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Close = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Exit = new DevComponents.DotNetBar.ButtonItem();
            this.RP_Output = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_OutputPrint = new DevComponents.DotNetBar.RibbonBar();
            this.BI_OutputPrint = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PageSetup = new DevComponents.DotNetBar.ButtonItem();
            this.RB_OutputPageLayout = new DevComponents.DotNetBar.RibbonBar();
            this.BI_ShowPage = new DevComponents.DotNetBar.ButtonItem();
            this.IC_PageLayoutOrientation = new DevComponents.DotNetBar.ItemContainer();
            this.BI_Portrait = new DevComponents.DotNetBar.ButtonItem();
            this.BI_Landscape = new DevComponents.DotNetBar.ButtonItem();
            this.IC_PageLayoutAllMap = new DevComponents.DotNetBar.ItemContainer();
            this.BI_PrintRangeWorkspace = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PrintRangeCurrentMap = new DevComponents.DotNetBar.ButtonItem();
            this.IC_PageLayoutPrintZoom = new DevComponents.DotNetBar.ItemContainer();
            this.CB_PrintZoom = new DevComponents.DotNetBar.ComboBoxItem();
            this.CI_PrintZoom_FitToPage = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_50 = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_75 = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_100 = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_125 = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_150 = new DevComponents.Editors.ComboItem();
            this.CI_PrintZoom_200 = new DevComponents.Editors.ComboItem();
            this.CB_PrintMultiPageGuides = new DevComponents.DotNetBar.CheckBoxItem();
            this.RB_Background = new DevComponents.DotNetBar.RibbonBar();
            this.S_BackgroundImageVisibility = new DevComponents.DotNetBar.Controls.Slider();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.BI_ChooseBackground = new DevComponents.DotNetBar.ButtonItem();
            this.BI_FromSelection = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.BI_ClearBackground = new DevComponents.DotNetBar.ButtonItem();
            this.RB_Export = new DevComponents.DotNetBar.RibbonBar();
            this.BI_ExportBundle = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ExportImage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ExportTextOutline = new DevComponents.DotNetBar.ButtonItem();
            this.RP_View = new DevComponents.DotNetBar.RibbonPanel();
            this.RB_ViewPreferences = new DevComponents.DotNetBar.RibbonBar();
            this.BI_ResetPreferences = new DevComponents.DotNetBar.ButtonItem();
            this.RB_ViewOverview = new DevComponents.DotNetBar.RibbonBar();
            this.IC_View_OverviewDisplayOptions = new DevComponents.DotNetBar.ItemContainer();
            this.CB_View_OverviewOn = new DevComponents.DotNetBar.CheckBoxItem();
            this.CB_View_OverviewOff = new DevComponents.DotNetBar.CheckBoxItem();
            this.CB_View_OverviewAuto = new DevComponents.DotNetBar.CheckBoxItem();
            this.RB_ViewShowHide = new DevComponents.DotNetBar.RibbonBar();
            this.BI_Find = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ShowLockedHeadings = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ViewShowMapReferences = new DevComponents.DotNetBar.ButtonItem();
            this.RB_ViewZoomToFit = new DevComponents.DotNetBar.RibbonBar();
            this.BI_ZoomFitWorkspace = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ZoomFitMap = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ZoomFitPage = new DevComponents.DotNetBar.ButtonItem();
            this.BI_FullScreenToggle = new DevComponents.DotNetBar.ButtonItem();
            this.RTI_Home = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_View = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_Output = new DevComponents.DotNetBar.RibbonTabItem();
            this.RTI_Help = new DevComponents.DotNetBar.RibbonTabItem();
            this.BICube = new DevComponents.DotNetBar.Office2007StartButton();
            this.IC_Cube = new DevComponents.DotNetBar.ItemContainer();
            this.IC_FileAndMRU = new DevComponents.DotNetBar.ItemContainer();
            this.IC_FileOperations = new DevComponents.DotNetBar.ItemContainer();
            this.BICube_New = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_Open = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_OpenInNewWindow = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_Save = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_SaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_InsertImage = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_Print = new DevComponents.DotNetBar.ButtonItem();
            this.BICube_Close = new DevComponents.DotNetBar.ButtonItem();
            this.GC_MruGallery = new DevComponents.DotNetBar.GalleryContainer();
            this.L_RecentDocumentsTitle = new DevComponents.DotNetBar.LabelItem();
            this.IC_MruList = new DevComponents.DotNetBar.ItemContainer();
            this.IC_Exit = new DevComponents.DotNetBar.ItemContainer();
            this.BICube_Exit = new DevComponents.DotNetBar.ButtonItem();
            this.IC_NewBasic = new DevComponents.DotNetBar.ItemContainer();
            this.L_NewBasic = new DevComponents.DotNetBar.LabelItem();
            this.IC_NewReasoning = new DevComponents.DotNetBar.ItemContainer();
            this.L_NewReasoning = new DevComponents.DotNetBar.LabelItem();
            this.IC_NewAnalysis = new DevComponents.DotNetBar.ItemContainer();
            this.L_NewAnalysis = new DevComponents.DotNetBar.LabelItem();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.SB_Bottom = new DevComponents.DotNetBar.Bar();
            this.TBar_Zoom = new System.Windows.Forms.TrackBar();
            this.BI_ShowPanelLeft = new DevComponents.DotNetBar.ButtonItem();
            this.SB_L_Divider1 = new DevComponents.DotNetBar.LabelItem();
            this.L_Gap = new DevComponents.DotNetBar.LabelItem();
            this.SB_L_SpaceLeft = new DevComponents.DotNetBar.LabelItem();
            this.IC_OpenWindows = new DevComponents.DotNetBar.ItemContainer();
            this.BI_OpenWindows = new DevComponents.DotNetBar.ButtonItem();
            this.IC_ShowMapButtons = new DevComponents.DotNetBar.ItemContainer();
            this.BI_ShowAll = new DevComponents.DotNetBar.ButtonItem();
            this.BI_ShowMap = new DevComponents.DotNetBar.ButtonItem();
            this.BI_NextMap = new DevComponents.DotNetBar.ButtonItem();
            this.IC_PanWorkspaceButtons = new DevComponents.DotNetBar.ItemContainer();
            this.BI_PanLeft = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PanUp = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PanDown = new DevComponents.DotNetBar.ButtonItem();
            this.BI_PanRight = new DevComponents.DotNetBar.ButtonItem();
            this.SB_L_Spacer2 = new DevComponents.DotNetBar.LabelItem();
            this.L_ZoomPercentage = new DevComponents.DotNetBar.LabelItem();
            this.BI_ZoomOut = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.BI_ZoomIn = new DevComponents.DotNetBar.ButtonItem();
            this.SB_L_Spacer1 = new DevComponents.DotNetBar.LabelItem();
            this.SB_L_Divider4 = new DevComponents.DotNetBar.LabelItem();
            this.BI_ShowPanelRight = new DevComponents.DotNetBar.ButtonItem();
            this.CM_Canvas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_CanvasPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CopyWorkspaceAsImage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CopyWorkspaceAsBitmap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_New = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CanvasCreateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CanvasCreateNote = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CreateBasis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CanvasCreateReason = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CanvasCreateObjection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CanvasCreateCompoundReason = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CanvasCreateCompoundObjection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ReaderMode = new System.Windows.Forms.ToolStripMenuItem();
            this.pageLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowPage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Portrait = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Landscape = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ShowWorkspace = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowMap = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ClearBackgroundImage = new System.Windows.Forms.ToolStripMenuItem();
            this.CM_Node = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_PasteBelow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_CopyBranchAsImage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_CopyBranchAsBitmap = new System.Windows.Forms.ToolStripMenuItem();
            this.TSS_Images = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_HideShow = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowNext = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowNextTwo = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowNextThree = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_Fold = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Hide = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Minimize = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LockHeading = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_EditHyperlinkEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_InsertImage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Image = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SetImageToThumbnail = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SetImageToBoxWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SetAsBackgroundImage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ClearImage = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_AddNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_DeleteBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DetachFromParent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CM_Layout = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_LayoutNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ShowParent = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowChildren = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowParentAndChildren = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_ShowAncestors = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowDescendants = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ShowFamily = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.TSMI_LayoutCompact = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_Trim = new System.Windows.Forms.ToolStripMenuItem();
            this.ESplitter_Left = new DevComponents.DotNetBar.ExpandableSplitter();
            this.P_Left = new System.Windows.Forms.Panel();
            this.P_LeftTitleBar = new DevComponents.DotNetBar.PanelEx();
            this.BX_Decrease = new DevComponents.DotNetBar.ButtonX();
            this.BX_Increase = new DevComponents.DotNetBar.ButtonX();
            this.BX_CloseLeftPanel = new DevComponents.DotNetBar.ButtonX();
            this.L_LeftPanelTitle = new DevComponents.DotNetBar.LabelX();
            this.P_View = new System.Windows.Forms.Panel();
            this.STT_MainForm = new DevComponents.DotNetBar.SuperTooltip();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ESplitter_Right = new DevComponents.DotNetBar.ExpandableSplitter();
            this.P_Right = new System.Windows.Forms.Panel();
            this.P_RightTitleBar = new DevComponents.DotNetBar.PanelEx();
            this.BX_CloseRightPanel = new DevComponents.DotNetBar.ButtonX();
            this.L_RightPanelTitle = new DevComponents.DotNetBar.LabelX();
            this.P_Find = new Ixrorio.GUI.FindForm();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.RC_Top.SuspendLayout();
            this.RP_Help.SuspendLayout();
            this.RP_Main.SuspendLayout();
            this.RP_Output.SuspendLayout();
            this.RB_Background.SuspendLayout();
            this.RP_View.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SB_Bottom)).BeginInit();
            this.SB_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TBar_Zoom)).BeginInit();
            this.CM_Canvas.SuspendLayout();
            this.CM_Node.SuspendLayout();
            this.P_Left.SuspendLayout();
            this.P_LeftTitleBar.SuspendLayout();
            this.P_Right.SuspendLayout();
            this.P_RightTitleBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // RC_Top
            // 
            this.RC_Top.CaptionVisible = true;
            this.RC_Top.Controls.Add(this.RP_Main);
            this.RC_Top.Controls.Add(this.RP_Help);
            this.RC_Top.Controls.Add(this.RP_Output);
            this.RC_Top.Controls.Add(this.RP_View);
            resources.ApplyResources(this.RC_Top, "RC_Top");
            this.RC_Top.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.RTI_Home,
            this.RTI_View,
            this.RTI_Output,
            this.RTI_Help});
            this.RC_Top.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.RC_Top.Name = "RC_Top";
            this.RC_Top.Office2007ColorTable = DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme.Black;
            this.RC_Top.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BICube});
            this.helpProvider.SetShowHelp(this.RC_Top, ((bool)(resources.GetObject("RC_Top.ShowHelp"))));
            this.RC_Top.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RC_Top.TabGroupHeight = 14;
            this.RC_Top.TabGroupsVisible = true;
            this.RC_Top.Enter += new System.EventHandler(this.RC_Top_Enter);
            this.RC_Top.LocalizeString += new DevComponents.DotNetBar.DotNetBarManager.LocalizeStringEventHandler(this.RC_Top_LocalizeString);
            // 
            // RP_Help
            // 
            this.RP_Help.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Help.Controls.Add(this.RB_HelpLicensing);
            this.RP_Help.Controls.Add(this.RB_HelpOnlineSupport);
            resources.ApplyResources(this.RP_Help, "RP_Help");
            this.RP_Help.Name = "RP_Help";
            this.helpProvider.SetShowHelp(this.RP_Help, ((bool)(resources.GetObject("RP_Help.ShowHelp"))));
            // 
            // RB_HelpLicensing
            // 
            this.RB_HelpLicensing.AutoOverflowEnabled = true;
            this.RB_HelpLicensing.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Purchase,
            this.BI_Activate,
            this.BI_AboutBox,
            this.BI_CheckLatestVersion});
            this.RB_HelpLicensing.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_HelpLicensing, "RB_HelpLicensing");
            this.RB_HelpLicensing.Name = "RB_HelpLicensing";
            this.helpProvider.SetShowHelp(this.RB_HelpLicensing, ((bool)(resources.GetObject("RB_HelpLicensing.ShowHelp"))));
            this.RB_HelpLicensing.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_Purchase
            // 
            this.BI_Purchase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Purchase.Image = global::Ixrorio.GUI.Properties.Resources.hPurchase_icon1;
            this.BI_Purchase.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Purchase.ImagePaddingHorizontal = 8;
            this.BI_Purchase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Purchase.KeyTips = "P";
            this.BI_Purchase.Name = "BI_Purchase";
            resources.ApplyResources(this.BI_Purchase, "BI_Purchase");
            // 
            // BI_Activate
            // 
            this.BI_Activate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Activate.Enabled = false;
            this.BI_Activate.Image = global::Ixrorio.GUI.Properties.Resources.hActivate_icon;
            this.BI_Activate.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Activate.ImagePaddingHorizontal = 8;
            this.BI_Activate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Activate.KeyTips = "A";
            this.BI_Activate.Name = "BI_Activate";
            resources.ApplyResources(this.BI_Activate, "BI_Activate");
            // 
            // BI_AboutBox
            // 
            this.BI_AboutBox.Image = global::Ixrorio.GUI.Properties.Resources.about_icon;
            this.BI_AboutBox.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_AboutBox.ImagePaddingHorizontal = 8;
            this.BI_AboutBox.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_AboutBox.KeyTips = "B";
            this.BI_AboutBox.Name = "BI_AboutBox";
            resources.ApplyResources(this.BI_AboutBox, "BI_AboutBox");
            // 
            // BI_CheckLatestVersion
            // 
            this.BI_CheckLatestVersion.Image = global::Ixrorio.GUI.Properties.Resources.irkickflash;
            this.BI_CheckLatestVersion.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CheckLatestVersion.ImagePaddingHorizontal = 8;
            this.BI_CheckLatestVersion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_CheckLatestVersion.Name = "BI_CheckLatestVersion";
            this.BI_CheckLatestVersion.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.BI_CheckLatestVersion, "BI_CheckLatestVersion");
            // 
            // RB_HelpOnlineSupport
            // 
            this.RB_HelpOnlineSupport.AutoOverflowEnabled = true;
            this.RB_HelpOnlineSupport.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_WebsiteHome,
            this.BI_Support,
            this.BI_Feedback});
            this.RB_HelpOnlineSupport.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_HelpOnlineSupport, "RB_HelpOnlineSupport");
            this.RB_HelpOnlineSupport.Name = "RB_HelpOnlineSupport";
            this.helpProvider.SetShowHelp(this.RB_HelpOnlineSupport, ((bool)(resources.GetObject("RB_HelpOnlineSupport.ShowHelp"))));
            this.RB_HelpOnlineSupport.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_WebsiteHome
            // 
            this.BI_WebsiteHome.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_WebsiteHome.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_WebsiteHome.ImagePaddingHorizontal = 8;
            this.BI_WebsiteHome.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_WebsiteHome.KeyTips = "H";
            this.BI_WebsiteHome.Name = "BI_WebsiteHome";
            resources.ApplyResources(this.BI_WebsiteHome, "BI_WebsiteHome");
            // 
            // BI_Support
            // 
            this.BI_Support.BeginGroup = true;
            this.BI_Support.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Support.Image = global::Ixrorio.GUI.Properties.Resources.hSupport_icon2;
            this.BI_Support.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Support.ImagePaddingHorizontal = 8;
            this.BI_Support.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Support.KeyTips = "U";
            this.BI_Support.Name = "BI_Support";
            resources.ApplyResources(this.BI_Support, "BI_Support");
            // 
            // BI_Feedback
            // 
            this.BI_Feedback.BeginGroup = true;
            this.BI_Feedback.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Feedback.Image = global::Ixrorio.GUI.Properties.Resources.hFeedback_icon2;
            this.BI_Feedback.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Feedback.ImagePaddingHorizontal = 8;
            this.BI_Feedback.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Feedback.KeyTips = "F";
            this.BI_Feedback.Name = "BI_Feedback";
            resources.ApplyResources(this.BI_Feedback, "BI_Feedback");
            // 
            // RP_Main
            // 
            this.RP_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Main.Controls.Add(this.RB_Clipboard);
            this.RP_Main.Controls.Add(this.RB_Oops);
            this.RP_Main.Controls.Add(this.RB_Start);
            resources.ApplyResources(this.RP_Main, "RP_Main");
            this.RP_Main.Name = "RP_Main";
            this.helpProvider.SetShowHelp(this.RP_Main, ((bool)(resources.GetObject("RP_Main.ShowHelp"))));
            // 
            // RB_Clipboard
            // 
            this.RB_Clipboard.AutoOverflowEnabled = true;
            this.RB_Clipboard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_EditCutCopy,
            this.BI_CopyAsImage_Default});
            this.RB_Clipboard.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_Clipboard, "RB_Clipboard");
            this.RB_Clipboard.Name = "RB_Clipboard";
            this.RB_Clipboard.ResizeOrderIndex = 2;
            this.helpProvider.SetShowHelp(this.RB_Clipboard, ((bool)(resources.GetObject("RB_Clipboard.ShowHelp"))));
            this.RB_Clipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // IC_EditCutCopy
            // 
            this.IC_EditCutCopy.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_EditCutCopy.Name = "IC_EditCutCopy";
            this.IC_EditCutCopy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_CutBranch,
            this.BI_CopyBranch,
            this.IC_EditPaste});
            // 
            // BI_CutBranch
            // 
            this.BI_CutBranch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_CutBranch.Image = global::Ixrorio.GUI.Properties.Resources.cut1;
            this.BI_CutBranch.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CutBranch.ImagePaddingHorizontal = 8;
            this.BI_CutBranch.KeyTips = "X";
            this.BI_CutBranch.Name = "BI_CutBranch";
            this.BI_CutBranch.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Cut,
            this.IC_EditPaste2});
            resources.ApplyResources(this.BI_CutBranch, "BI_CutBranch");
            // 
            // BI_Cut
            // 
            this.BI_Cut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Cut.Image = ((System.Drawing.Image)(resources.GetObject("BI_Cut.Image")));
            this.BI_Cut.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Cut.ImagePaddingHorizontal = 8;
            this.BI_Cut.Name = "BI_Cut";
            resources.ApplyResources(this.BI_Cut, "BI_Cut");
            // 
            // IC_EditPaste2
            // 
            this.IC_EditPaste2.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.IC_EditPaste2.Name = "IC_EditPaste2";
            // 
            // BI_CopyBranch
            // 
            this.BI_CopyBranch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_CopyBranch.Image = global::Ixrorio.GUI.Properties.Resources.copy;
            this.BI_CopyBranch.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyBranch.ImagePaddingHorizontal = 8;
            this.BI_CopyBranch.KeyTips = "C";
            this.BI_CopyBranch.Name = "BI_CopyBranch";
            this.BI_CopyBranch.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Copy});
            resources.ApplyResources(this.BI_CopyBranch, "BI_CopyBranch");
            // 
            // BI_Copy
            // 
            this.BI_Copy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.BI_Copy.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Copy.ImagePaddingHorizontal = 8;
            this.BI_Copy.KeyTips = "S";
            this.BI_Copy.Name = "BI_Copy";
            resources.ApplyResources(this.BI_Copy, "BI_Copy");
            // 
            // IC_EditPaste
            // 
            this.IC_EditPaste.Name = "IC_EditPaste";
            this.IC_EditPaste.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Paste,
            this.BI_PasteBelow});
            // 
            // BI_Paste
            // 
            this.BI_Paste.BeginGroup = true;
            this.BI_Paste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Paste.Image = global::Ixrorio.GUI.Properties.Resources.paste1;
            this.BI_Paste.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Paste.ImagePaddingHorizontal = 8;
            this.BI_Paste.KeyTips = "V";
            this.BI_Paste.Name = "BI_Paste";
            resources.ApplyResources(this.BI_Paste, "BI_Paste");
            // 
            // BI_PasteBelow
            // 
            this.BI_PasteBelow.Image = global::Ixrorio.GUI.Properties.Resources.arrow_down_blue2;
            this.BI_PasteBelow.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PasteBelow.ImagePaddingHorizontal = 0;
            this.BI_PasteBelow.ImagePaddingVertical = 0;
            this.BI_PasteBelow.KeyTips = "B";
            this.BI_PasteBelow.Name = "BI_PasteBelow";
            resources.ApplyResources(this.BI_PasteBelow, "BI_PasteBelow");
            // 
            // BI_CopyAsImage_Default
            // 
            this.BI_CopyAsImage_Default.BeginGroup = true;
            this.BI_CopyAsImage_Default.Image = global::Ixrorio.GUI.Properties.Resources.copyasimage;
            this.BI_CopyAsImage_Default.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyAsImage_Default.ImagePaddingHorizontal = 8;
            this.BI_CopyAsImage_Default.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_CopyAsImage_Default.KeyTips = "I";
            this.BI_CopyAsImage_Default.Name = "BI_CopyAsImage_Default";
            this.BI_CopyAsImage_Default.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_CopyWorkspaceAsImage,
            this.BI_CopyMapAsImage,
            this.BI_CopyBranchAsImage,
            this.BI_CopyBoxAsImage,
            this.BI_AsBitmapDropDownOptions});
            resources.ApplyResources(this.BI_CopyAsImage_Default, "BI_CopyAsImage_Default");
            // 
            // BI_CopyWorkspaceAsImage
            // 
            this.BI_CopyWorkspaceAsImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyWorkspaceAsImage.ImagePaddingHorizontal = 8;
            this.BI_CopyWorkspaceAsImage.Name = "BI_CopyWorkspaceAsImage";
            resources.ApplyResources(this.BI_CopyWorkspaceAsImage, "BI_CopyWorkspaceAsImage");
            // 
            // BI_CopyMapAsImage
            // 
            this.BI_CopyMapAsImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyMapAsImage.ImagePaddingHorizontal = 8;
            this.BI_CopyMapAsImage.Name = "BI_CopyMapAsImage";
            resources.ApplyResources(this.BI_CopyMapAsImage, "BI_CopyMapAsImage");
            // 
            // BI_CopyBranchAsImage
            // 
            this.BI_CopyBranchAsImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyBranchAsImage.ImagePaddingHorizontal = 8;
            this.BI_CopyBranchAsImage.Name = "BI_CopyBranchAsImage";
            resources.ApplyResources(this.BI_CopyBranchAsImage, "BI_CopyBranchAsImage");
            // 
            // BI_CopyBoxAsImage
            // 
            this.BI_CopyBoxAsImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyBoxAsImage.ImagePaddingHorizontal = 8;
            this.BI_CopyBoxAsImage.KeyTips = "I";
            this.BI_CopyBoxAsImage.Name = "BI_CopyBoxAsImage";
            resources.ApplyResources(this.BI_CopyBoxAsImage, "BI_CopyBoxAsImage");
            // 
            // BI_AsBitmapDropDownOptions
            // 
            this.BI_AsBitmapDropDownOptions.BeginGroup = true;
            this.BI_AsBitmapDropDownOptions.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_AsBitmapDropDownOptions.ImagePaddingHorizontal = 8;
            this.BI_AsBitmapDropDownOptions.Name = "BI_AsBitmapDropDownOptions";
            this.BI_AsBitmapDropDownOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_CopyWorkspaceAsBitmap,
            this.BI_CopyMapAsBitmap,
            this.BI_CopyBranchAsBitmap,
            this.BI_CopyBoxAsBitmap});
            resources.ApplyResources(this.BI_AsBitmapDropDownOptions, "BI_AsBitmapDropDownOptions");
            // 
            // BI_CopyWorkspaceAsBitmap
            // 
            this.BI_CopyWorkspaceAsBitmap.Enabled = false;
            this.BI_CopyWorkspaceAsBitmap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyWorkspaceAsBitmap.ImagePaddingHorizontal = 8;
            this.BI_CopyWorkspaceAsBitmap.KeyTips = "B";
            this.BI_CopyWorkspaceAsBitmap.Name = "BI_CopyWorkspaceAsBitmap";
            resources.ApplyResources(this.BI_CopyWorkspaceAsBitmap, "BI_CopyWorkspaceAsBitmap");
            // 
            // BI_CopyMapAsBitmap
            // 
            this.BI_CopyMapAsBitmap.Enabled = false;
            this.BI_CopyMapAsBitmap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyMapAsBitmap.ImagePaddingHorizontal = 8;
            this.BI_CopyMapAsBitmap.KeyTips = "M";
            this.BI_CopyMapAsBitmap.Name = "BI_CopyMapAsBitmap";
            resources.ApplyResources(this.BI_CopyMapAsBitmap, "BI_CopyMapAsBitmap");
            // 
            // BI_CopyBranchAsBitmap
            // 
            this.BI_CopyBranchAsBitmap.Enabled = false;
            this.BI_CopyBranchAsBitmap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyBranchAsBitmap.ImagePaddingHorizontal = 8;
            this.BI_CopyBranchAsBitmap.Name = "BI_CopyBranchAsBitmap";
            resources.ApplyResources(this.BI_CopyBranchAsBitmap, "BI_CopyBranchAsBitmap");
            // 
            // BI_CopyBoxAsBitmap
            // 
            this.BI_CopyBoxAsBitmap.Enabled = false;
            this.BI_CopyBoxAsBitmap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_CopyBoxAsBitmap.ImagePaddingHorizontal = 8;
            this.BI_CopyBoxAsBitmap.Name = "BI_CopyBoxAsBitmap";
            resources.ApplyResources(this.BI_CopyBoxAsBitmap, "BI_CopyBoxAsBitmap");
            // 
            // RB_Oops
            // 
            this.RB_Oops.AutoOverflowEnabled = true;
            resources.ApplyResources(this.RB_Oops, "RB_Oops");
            this.RB_Oops.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_DeleteBranch,
            this.itemContainer1,
            this.BI_EditSpacer1,
            this.BI_Undo,
            this.BI_Redo,
            this.labelItem5,
            this.itemContainer10,
            this.L_Seperator,
            this.itemContainer2});
            this.RB_Oops.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.RB_Oops.Name = "RB_Oops";
            this.RB_Oops.ResizeOrderIndex = 2;
            this.helpProvider.SetShowHelp(this.RB_Oops, ((bool)(resources.GetObject("RB_Oops.ShowHelp"))));
            this.RB_Oops.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_DeleteBranch
            // 
            this.BI_DeleteBranch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_DeleteBranch.Image = global::Ixrorio.GUI.Properties.Resources.delete_icon;
            this.BI_DeleteBranch.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_DeleteBranch.ImagePaddingHorizontal = 8;
            this.BI_DeleteBranch.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_DeleteBranch.KeyTips = "E";
            this.BI_DeleteBranch.Name = "BI_DeleteBranch";
            resources.ApplyResources(this.BI_DeleteBranch, "BI_DeleteBranch");
            // 
            // itemContainer1
            // 
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_DeleteAll,
            this.BI_Delete});
            // 
            // BI_DeleteAll
            // 
            this.BI_DeleteAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_DeleteAll.Image = global::Ixrorio.GUI.Properties.Resources.clear_all02c;
            this.BI_DeleteAll.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_DeleteAll.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_DeleteAll.ImagePaddingHorizontal = 8;
            this.BI_DeleteAll.KeyTips = "D";
            this.BI_DeleteAll.Name = "BI_DeleteAll";
            resources.ApplyResources(this.BI_DeleteAll, "BI_DeleteAll");
            // 
            // BI_Delete
            // 
            this.BI_Delete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Delete.Image = global::Ixrorio.GUI.Properties.Resources.delete_icon;
            this.BI_Delete.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_Delete.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Delete.ImagePaddingHorizontal = 8;
            this.BI_Delete.KeyTips = "S";
            this.BI_Delete.Name = "BI_Delete";
            resources.ApplyResources(this.BI_Delete, "BI_Delete");
            // 
            // BI_EditSpacer1
            // 
            this.BI_EditSpacer1.BeginGroup = true;
            this.BI_EditSpacer1.Enabled = false;
            this.BI_EditSpacer1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_EditSpacer1.ImagePaddingHorizontal = 8;
            this.BI_EditSpacer1.Name = "BI_EditSpacer1";
            // 
            // BI_Undo
            // 
            this.BI_Undo.Image = global::Ixrorio.GUI.Properties.Resources.undo1;
            this.BI_Undo.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Undo.ImagePaddingHorizontal = 8;
            this.BI_Undo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Undo.KeyTips = "U";
            this.BI_Undo.Name = "BI_Undo";
            resources.ApplyResources(this.BI_Undo, "BI_Undo");
            // 
            // BI_Redo
            // 
            this.BI_Redo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Redo.Image = global::Ixrorio.GUI.Properties.Resources.redo2;
            this.BI_Redo.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Redo.ImagePaddingHorizontal = 8;
            this.BI_Redo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Redo.KeyTips = "R";
            this.BI_Redo.Name = "BI_Redo";
            resources.ApplyResources(this.BI_Redo, "BI_Redo");
            // 
            // labelItem5
            // 
            this.labelItem5.BeginGroup = true;
            this.labelItem5.ForeColor = System.Drawing.Color.Transparent;
            this.labelItem5.Name = "labelItem5";
            // 
            // itemContainer10
            // 
            this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer10.Name = "itemContainer10";
            this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Trim,
            this.CB_AutoTrim});
            // 
            // BI_Trim
            // 
            this.BI_Trim.BeginGroup = true;
            this.BI_Trim.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Trim.Image = global::Ixrorio.GUI.Properties.Resources.trim;
            this.BI_Trim.ImageFixedSize = new System.Drawing.Size(31, 31);
            this.BI_Trim.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Trim.ImagePaddingHorizontal = 8;
            this.BI_Trim.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Trim.KeyTips = "T";
            this.BI_Trim.Name = "BI_Trim";
            resources.ApplyResources(this.BI_Trim, "BI_Trim");
            // 
            // CB_AutoTrim
            // 
            this.CB_AutoTrim.Name = "CB_AutoTrim";
            resources.ApplyResources(this.CB_AutoTrim, "CB_AutoTrim");
            // 
            // L_Seperator
            // 
            this.L_Seperator.BeginGroup = true;
            this.L_Seperator.ForeColor = System.Drawing.Color.Transparent;
            this.L_Seperator.Name = "L_Seperator";
            // 
            // itemContainer2
            // 
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Hyperlink,
            this.BI_SpellCheck});
            this.itemContainer2.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // BI_Hyperlink
            // 
            this.BI_Hyperlink.Image = global::Ixrorio.GUI.Properties.Resources.Hyperlink;
            this.BI_Hyperlink.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Hyperlink.ImagePaddingHorizontal = 8;
            this.BI_Hyperlink.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Hyperlink.Name = "BI_Hyperlink";
            this.BI_Hyperlink.SubItemsExpandWidth = 14;
            // 
            // BI_SpellCheck
            // 
            this.BI_SpellCheck.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_SpellCheck.Image = global::Ixrorio.GUI.Properties.Resources.Spelling;
            this.BI_SpellCheck.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_SpellCheck.ImagePaddingHorizontal = 8;
            this.BI_SpellCheck.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_SpellCheck.Name = "BI_SpellCheck";
            this.BI_SpellCheck.SubItemsExpandWidth = 14;
            // 
            // RB_Start
            // 
            this.RB_Start.AutoOverflowEnabled = true;
            this.RB_Start.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_StartFile});
            this.RB_Start.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_Start, "RB_Start");
            this.RB_Start.Name = "RB_Start";
            this.RB_Start.ResizeOrderIndex = 1;
            this.helpProvider.SetShowHelp(this.RB_Start, ((bool)(resources.GetObject("RB_Start.ShowHelp"))));
            this.RB_Start.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // IC_StartFile
            // 
            this.IC_StartFile.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_StartFile.Name = "IC_StartFile";
            this.IC_StartFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_File});
            // 
            // BI_File
            // 
            this.BI_File.AutoExpandOnClick = true;
            this.BI_File.Image = global::Ixrorio.GUI.Properties.Resources.diskdrive;
            this.BI_File.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_File.ImagePaddingHorizontal = 8;
            this.BI_File.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_File.KeyTips = "F";
            this.BI_File.Name = "BI_File";
            this.BI_File.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_New,
            this.BI_Open,
            this.BI_OpenInNewWindow,
            this.BI_RecentDocuments,
            this.BI_Save,
            this.BI_SaveAs,
            this.BI_InsertImage,
            this.BI_Print,
            this.BI_Close,
            this.BI_Exit});
            resources.ApplyResources(this.BI_File, "BI_File");
            // 
            // BI_New
            // 
            this.BI_New.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_New.Image = ((System.Drawing.Image)(resources.GetObject("BI_New.Image")));
            this.BI_New.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_New.ImagePaddingHorizontal = 8;
            this.BI_New.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_New.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.BI_New.KeyTips = "N";
            this.BI_New.Name = "BI_New";
            resources.ApplyResources(this.BI_New, "BI_New");
            // 
            // BI_Open
            // 
            this.BI_Open.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Open.Image = ((System.Drawing.Image)(resources.GetObject("BI_Open.Image")));
            this.BI_Open.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Open.ImagePaddingHorizontal = 8;
            this.BI_Open.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Open.KeyTips = "O";
            this.BI_Open.Name = "BI_Open";
            resources.ApplyResources(this.BI_Open, "BI_Open");
            // 
            // BI_OpenInNewWindow
            // 
            this.BI_OpenInNewWindow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_OpenInNewWindow.Image = ((System.Drawing.Image)(resources.GetObject("BI_OpenInNewWindow.Image")));
            this.BI_OpenInNewWindow.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_OpenInNewWindow.ImagePaddingHorizontal = 8;
            this.BI_OpenInNewWindow.KeyTips = "W";
            this.BI_OpenInNewWindow.Name = "BI_OpenInNewWindow";
            resources.ApplyResources(this.BI_OpenInNewWindow, "BI_OpenInNewWindow");
            // 
            // BI_RecentDocuments
            // 
            this.BI_RecentDocuments.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_RecentDocuments.ImagePaddingHorizontal = 8;
            this.BI_RecentDocuments.KeyTips = "R";
            this.BI_RecentDocuments.Name = "BI_RecentDocuments";
            resources.ApplyResources(this.BI_RecentDocuments, "BI_RecentDocuments");
            // 
            // BI_Save
            // 
            this.BI_Save.BeginGroup = true;
            this.BI_Save.Image = ((System.Drawing.Image)(resources.GetObject("BI_Save.Image")));
            this.BI_Save.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Save.ImagePaddingHorizontal = 8;
            this.BI_Save.KeyTips = "S";
            this.BI_Save.Name = "BI_Save";
            resources.ApplyResources(this.BI_Save, "BI_Save");
            // 
            // BI_SaveAs
            // 
            this.BI_SaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_SaveAs.Image = ((System.Drawing.Image)(resources.GetObject("BI_SaveAs.Image")));
            this.BI_SaveAs.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_SaveAs.ImagePaddingHorizontal = 8;
            this.BI_SaveAs.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_SaveAs.KeyTips = "A";
            this.BI_SaveAs.Name = "BI_SaveAs";
            resources.ApplyResources(this.BI_SaveAs, "BI_SaveAs");
            // 
            // BI_InsertImage
            // 
            this.BI_InsertImage.BeginGroup = true;
            this.BI_InsertImage.Image = global::Ixrorio.GUI.Properties.Resources.InsertImage;
            this.BI_InsertImage.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.BI_InsertImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_InsertImage.ImagePaddingHorizontal = 8;
            this.BI_InsertImage.KeyTips = "I";
            this.BI_InsertImage.Name = "BI_InsertImage";
            resources.ApplyResources(this.BI_InsertImage, "BI_InsertImage");
            // 
            // BI_Print
            // 
            this.BI_Print.BeginGroup = true;
            this.BI_Print.Image = ((System.Drawing.Image)(resources.GetObject("BI_Print.Image")));
            this.BI_Print.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Print.ImagePaddingHorizontal = 8;
            this.BI_Print.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Print.KeyTips = "P";
            this.BI_Print.Name = "BI_Print";
            resources.ApplyResources(this.BI_Print, "BI_Print");
            // 
            // BI_Close
            // 
            this.BI_Close.BeginGroup = true;
            this.BI_Close.Image = ((System.Drawing.Image)(resources.GetObject("BI_Close.Image")));
            this.BI_Close.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Close.ImagePaddingHorizontal = 8;
            this.BI_Close.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Close.KeyTips = "L";
            this.BI_Close.Name = "BI_Close";
            resources.ApplyResources(this.BI_Close, "BI_Close");
            // 
            // BI_Exit
            // 
            this.BI_Exit.BeginGroup = true;
            this.BI_Exit.Image = ((System.Drawing.Image)(resources.GetObject("BI_Exit.Image")));
            this.BI_Exit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Exit.ImagePaddingHorizontal = 8;
            this.BI_Exit.KeyTips = "X";
            this.BI_Exit.Name = "BI_Exit";
            resources.ApplyResources(this.BI_Exit, "BI_Exit");
            // 
            // RP_Output
            // 
            this.RP_Output.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_Output.Controls.Add(this.RB_OutputPrint);
            this.RP_Output.Controls.Add(this.RB_OutputPageLayout);
            this.RP_Output.Controls.Add(this.RB_Background);
            this.RP_Output.Controls.Add(this.RB_Export);
            resources.ApplyResources(this.RP_Output, "RP_Output");
            this.RP_Output.Name = "RP_Output";
            this.helpProvider.SetShowHelp(this.RP_Output, ((bool)(resources.GetObject("RP_Output.ShowHelp"))));
            // 
            // RB_OutputPrint
            // 
            this.RB_OutputPrint.AutoOverflowEnabled = true;
            this.RB_OutputPrint.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_OutputPrint,
            this.BI_PageSetup});
            this.RB_OutputPrint.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_OutputPrint, "RB_OutputPrint");
            this.RB_OutputPrint.Name = "RB_OutputPrint";
            this.helpProvider.SetShowHelp(this.RB_OutputPrint, ((bool)(resources.GetObject("RB_OutputPrint.ShowHelp"))));
            this.RB_OutputPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_OutputPrint
            // 
            this.BI_OutputPrint.Image = global::Ixrorio.GUI.Properties.Resources.printer_large;
            this.BI_OutputPrint.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_OutputPrint.ImagePaddingHorizontal = 8;
            this.BI_OutputPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_OutputPrint.KeyTips = "P";
            this.BI_OutputPrint.Name = "BI_OutputPrint";
            resources.ApplyResources(this.BI_OutputPrint, "BI_OutputPrint");
            // 
            // BI_PageSetup
            // 
            this.BI_PageSetup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_PageSetup.Image = global::Ixrorio.GUI.Properties.Resources.print_setup;
            this.BI_PageSetup.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PageSetup.ImagePaddingHorizontal = 8;
            this.BI_PageSetup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_PageSetup.KeyTips = "S";
            this.BI_PageSetup.Name = "BI_PageSetup";
            resources.ApplyResources(this.BI_PageSetup, "BI_PageSetup");
            // 
            // RB_OutputPageLayout
            // 
            this.RB_OutputPageLayout.AutoOverflowEnabled = true;
            this.RB_OutputPageLayout.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ShowPage,
            this.IC_PageLayoutOrientation,
            this.IC_PageLayoutAllMap,
            this.IC_PageLayoutPrintZoom});
            this.RB_OutputPageLayout.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_OutputPageLayout, "RB_OutputPageLayout");
            this.RB_OutputPageLayout.Name = "RB_OutputPageLayout";
            this.helpProvider.SetShowHelp(this.RB_OutputPageLayout, ((bool)(resources.GetObject("RB_OutputPageLayout.ShowHelp"))));
            this.RB_OutputPageLayout.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_ShowPage
            // 
            this.BI_ShowPage.Image = global::Ixrorio.GUI.Properties.Resources.show_page_icon;
            this.BI_ShowPage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowPage.ImagePaddingHorizontal = 8;
            this.BI_ShowPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ShowPage.KeyTips = "H";
            this.BI_ShowPage.Name = "BI_ShowPage";
            resources.ApplyResources(this.BI_ShowPage, "BI_ShowPage");
            // 
            // IC_PageLayoutOrientation
            // 
            this.IC_PageLayoutOrientation.BeginGroup = true;
            this.IC_PageLayoutOrientation.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_PageLayoutOrientation.Name = "IC_PageLayoutOrientation";
            this.IC_PageLayoutOrientation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Portrait,
            this.BI_Landscape});
            // 
            // BI_Portrait
            // 
            this.BI_Portrait.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Portrait.Image = global::Ixrorio.GUI.Properties.Resources.portrait;
            this.BI_Portrait.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_Portrait.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Portrait.ImagePaddingHorizontal = 8;
            this.BI_Portrait.KeyTips = "O";
            this.BI_Portrait.Name = "BI_Portrait";
            resources.ApplyResources(this.BI_Portrait, "BI_Portrait");
            // 
            // BI_Landscape
            // 
            this.BI_Landscape.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Landscape.Image = global::Ixrorio.GUI.Properties.Resources.landscape;
            this.BI_Landscape.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_Landscape.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Landscape.ImagePaddingHorizontal = 8;
            this.BI_Landscape.KeyTips = "L";
            this.BI_Landscape.Name = "BI_Landscape";
            resources.ApplyResources(this.BI_Landscape, "BI_Landscape");
            // 
            // IC_PageLayoutAllMap
            // 
            this.IC_PageLayoutAllMap.BeginGroup = true;
            this.IC_PageLayoutAllMap.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_PageLayoutAllMap.Name = "IC_PageLayoutAllMap";
            this.IC_PageLayoutAllMap.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_PrintRangeWorkspace,
            this.BI_PrintRangeCurrentMap});
            // 
            // BI_PrintRangeWorkspace
            // 
            this.BI_PrintRangeWorkspace.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_PrintRangeWorkspace.Image = global::Ixrorio.GUI.Properties.Resources.page_layout_all;
            this.BI_PrintRangeWorkspace.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PrintRangeWorkspace.ImagePaddingHorizontal = 8;
            this.BI_PrintRangeWorkspace.KeyTips = "A";
            this.BI_PrintRangeWorkspace.Name = "BI_PrintRangeWorkspace";
            resources.ApplyResources(this.BI_PrintRangeWorkspace, "BI_PrintRangeWorkspace");
            // 
            // BI_PrintRangeCurrentMap
            // 
            this.BI_PrintRangeCurrentMap.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_PrintRangeCurrentMap.Image = global::Ixrorio.GUI.Properties.Resources.page_layout_map;
            this.BI_PrintRangeCurrentMap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PrintRangeCurrentMap.ImagePaddingHorizontal = 8;
            this.BI_PrintRangeCurrentMap.KeyTips = "M";
            this.BI_PrintRangeCurrentMap.Name = "BI_PrintRangeCurrentMap";
            resources.ApplyResources(this.BI_PrintRangeCurrentMap, "BI_PrintRangeCurrentMap");
            // 
            // IC_PageLayoutPrintZoom
            // 
            this.IC_PageLayoutPrintZoom.BeginGroup = true;
            this.IC_PageLayoutPrintZoom.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.IC_PageLayoutPrintZoom.ItemSpacing = 5;
            this.IC_PageLayoutPrintZoom.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_PageLayoutPrintZoom.MultiLine = true;
            this.IC_PageLayoutPrintZoom.Name = "IC_PageLayoutPrintZoom";
            this.IC_PageLayoutPrintZoom.ResizeItemsToFit = false;
            this.IC_PageLayoutPrintZoom.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CB_PrintZoom,
            this.CB_PrintMultiPageGuides});
            this.IC_PageLayoutPrintZoom.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // CB_PrintZoom
            // 
            this.CB_PrintZoom.AlwaysShowCaption = true;
            resources.ApplyResources(this.CB_PrintZoom, "CB_PrintZoom");
            this.CB_PrintZoom.ComboWidth = 80;
            this.CB_PrintZoom.DropDownHeight = 106;
            this.CB_PrintZoom.Items.AddRange(new object[] {
            this.CI_PrintZoom_FitToPage,
            this.CI_PrintZoom_50,
            this.CI_PrintZoom_75,
            this.CI_PrintZoom_100,
            this.CI_PrintZoom_125,
            this.CI_PrintZoom_150,
            this.CI_PrintZoom_200});
            this.CB_PrintZoom.Name = "CB_PrintZoom";
            resources.ApplyResources(this.CI_PrintZoom_FitToPage, "CI_PrintZoom_FitToPage");
            resources.ApplyResources(this.CI_PrintZoom_50, "CI_PrintZoom_50");
            resources.ApplyResources(this.CI_PrintZoom_75, "CI_PrintZoom_75");
            resources.ApplyResources(this.CI_PrintZoom_100, "CI_PrintZoom_100");
            resources.ApplyResources(this.CI_PrintZoom_125, "CI_PrintZoom_125");
            resources.ApplyResources(this.CI_PrintZoom_150, "CI_PrintZoom_150");
            resources.ApplyResources(this.CI_PrintZoom_200, "CI_PrintZoom_200");
            // 
            // CB_PrintMultiPageGuides
            // 
            this.CB_PrintMultiPageGuides.Name = "CB_PrintMultiPageGuides";
            resources.ApplyResources(this.CB_PrintMultiPageGuides, "CB_PrintMultiPageGuides");
            // 
            // RB_Background
            // 
            this.RB_Background.AutoOverflowEnabled = true;
            this.RB_Background.Controls.Add(this.S_BackgroundImageVisibility);
            this.RB_Background.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.controlContainerItem2,
            this.BI_ClearBackground});
            this.RB_Background.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_Background, "RB_Background");
            this.RB_Background.Name = "RB_Background";
            this.helpProvider.SetShowHelp(this.RB_Background, ((bool)(resources.GetObject("RB_Background.ShowHelp"))));
            this.RB_Background.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // S_BackgroundImageVisibility
            // 
            this.S_BackgroundImageVisibility.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Bottom;
            resources.ApplyResources(this.S_BackgroundImageVisibility, "S_BackgroundImageVisibility");
            this.S_BackgroundImageVisibility.Maximum = 4;
            this.S_BackgroundImageVisibility.Name = "S_BackgroundImageVisibility";
            this.helpProvider.SetShowHelp(this.S_BackgroundImageVisibility, ((bool)(resources.GetObject("S_BackgroundImageVisibility.ShowHelp"))));
            this.S_BackgroundImageVisibility.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.S_BackgroundImageVisibility.TabStop = false;
            this.S_BackgroundImageVisibility.TrackMarker = false;
            this.S_BackgroundImageVisibility.Value = 1;
            this.S_BackgroundImageVisibility.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // itemContainer4
            // 
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ChooseBackground,
            this.BI_FromSelection});
            // 
            // BI_ChooseBackground
            // 
            this.BI_ChooseBackground.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_ChooseBackground.Image = global::Ixrorio.GUI.Properties.Resources.folder_image_small;
            this.BI_ChooseBackground.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_ChooseBackground.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ChooseBackground.ImagePaddingHorizontal = 8;
            this.BI_ChooseBackground.KeyTips = "C";
            this.BI_ChooseBackground.Name = "BI_ChooseBackground";
            resources.ApplyResources(this.BI_ChooseBackground, "BI_ChooseBackground");
            // 
            // BI_FromSelection
            // 
            this.BI_FromSelection.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_FromSelection.Image = global::Ixrorio.GUI.Properties.Resources.selection_background_image;
            this.BI_FromSelection.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.BI_FromSelection.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_FromSelection.ImagePaddingHorizontal = 8;
            this.BI_FromSelection.Name = "BI_FromSelection";
            resources.ApplyResources(this.BI_FromSelection, "BI_FromSelection");
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.S_BackgroundImageVisibility;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // BI_ClearBackground
            // 
            this.BI_ClearBackground.Image = global::Ixrorio.GUI.Properties.Resources.ClearEvaluation01;
            this.BI_ClearBackground.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ClearBackground.ImagePaddingHorizontal = 8;
            this.BI_ClearBackground.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ClearBackground.KeyTips = "L";
            this.BI_ClearBackground.Name = "BI_ClearBackground";
            resources.ApplyResources(this.BI_ClearBackground, "BI_ClearBackground");
            // 
            // RB_Export
            // 
            this.RB_Export.AutoOverflowEnabled = true;
            this.RB_Export.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ExportBundle,
            this.BI_ExportImage,
            this.BI_ExportTextOutline});
            this.RB_Export.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_Export, "RB_Export");
            this.RB_Export.Name = "RB_Export";
            this.helpProvider.SetShowHelp(this.RB_Export, ((bool)(resources.GetObject("RB_Export.ShowHelp"))));
            this.RB_Export.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_ExportBundle
            // 
            this.BI_ExportBundle.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ExportBundle.ImagePaddingHorizontal = 8;
            this.BI_ExportBundle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ExportBundle.Name = "BI_ExportBundle";
            resources.ApplyResources(this.BI_ExportBundle, "BI_ExportBundle");
            // 
            // BI_ExportImage
            // 
            this.BI_ExportImage.Image = global::Ixrorio.GUI.Properties.Resources.folder_up;
            this.BI_ExportImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ExportImage.ImagePaddingHorizontal = 8;
            this.BI_ExportImage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ExportImage.KeyTips = "I";
            this.BI_ExportImage.Name = "BI_ExportImage";
            resources.ApplyResources(this.BI_ExportImage, "BI_ExportImage");
            // 
            // BI_ExportTextOutline
            // 
            this.BI_ExportTextOutline.Image = global::Ixrorio.GUI.Properties.Resources.document_into;
            this.BI_ExportTextOutline.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ExportTextOutline.ImagePaddingHorizontal = 8;
            this.BI_ExportTextOutline.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ExportTextOutline.KeyTips = "T";
            this.BI_ExportTextOutline.Name = "BI_ExportTextOutline";
            resources.ApplyResources(this.BI_ExportTextOutline, "BI_ExportTextOutline");
            // 
            // RP_View
            // 
            this.RP_View.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RP_View.Controls.Add(this.RB_ViewPreferences);
            this.RP_View.Controls.Add(this.RB_ViewOverview);
            this.RP_View.Controls.Add(this.RB_ViewShowHide);
            this.RP_View.Controls.Add(this.RB_ViewZoomToFit);
            resources.ApplyResources(this.RP_View, "RP_View");
            this.RP_View.Name = "RP_View";
            this.helpProvider.SetShowHelp(this.RP_View, ((bool)(resources.GetObject("RP_View.ShowHelp"))));
            // 
            // RB_ViewPreferences
            // 
            this.RB_ViewPreferences.AutoOverflowEnabled = true;
            this.RB_ViewPreferences.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.RB_ViewPreferences.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ResetPreferences});
            this.RB_ViewPreferences.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_ViewPreferences, "RB_ViewPreferences");
            this.RB_ViewPreferences.MinimumSize = new System.Drawing.Size(70, 0);
            this.RB_ViewPreferences.Name = "RB_ViewPreferences";
            this.helpProvider.SetShowHelp(this.RB_ViewPreferences, ((bool)(resources.GetObject("RB_ViewPreferences.ShowHelp"))));
            this.RB_ViewPreferences.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_ResetPreferences
            // 
            this.BI_ResetPreferences.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_ResetPreferences.Image = global::Ixrorio.GUI.Properties.Resources.magic_wand;
            this.BI_ResetPreferences.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ResetPreferences.ImagePaddingHorizontal = 8;
            this.BI_ResetPreferences.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ResetPreferences.KeyTips = "R";
            this.BI_ResetPreferences.Name = "BI_ResetPreferences";
            this.BI_ResetPreferences.ShowSubItems = false;
            resources.ApplyResources(this.BI_ResetPreferences, "BI_ResetPreferences");
            // 
            // RB_ViewOverview
            // 
            this.RB_ViewOverview.AutoOverflowEnabled = true;
            this.RB_ViewOverview.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_View_OverviewDisplayOptions});
            this.RB_ViewOverview.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_ViewOverview, "RB_ViewOverview");
            this.RB_ViewOverview.MinimumSize = new System.Drawing.Size(55, 0);
            this.RB_ViewOverview.Name = "RB_ViewOverview";
            this.helpProvider.SetShowHelp(this.RB_ViewOverview, ((bool)(resources.GetObject("RB_ViewOverview.ShowHelp"))));
            this.RB_ViewOverview.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // IC_View_OverviewDisplayOptions
            // 
            this.IC_View_OverviewDisplayOptions.ItemSpacing = 2;
            this.IC_View_OverviewDisplayOptions.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_View_OverviewDisplayOptions.Name = "IC_View_OverviewDisplayOptions";
            this.IC_View_OverviewDisplayOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CB_View_OverviewOn,
            this.CB_View_OverviewOff,
            this.CB_View_OverviewAuto});
            // 
            // CB_View_OverviewOn
            // 
            this.CB_View_OverviewOn.Name = "CB_View_OverviewOn";
            resources.ApplyResources(this.CB_View_OverviewOn, "CB_View_OverviewOn");
            // 
            // CB_View_OverviewOff
            // 
            this.CB_View_OverviewOff.Name = "CB_View_OverviewOff";
            resources.ApplyResources(this.CB_View_OverviewOff, "CB_View_OverviewOff");
            // 
            // CB_View_OverviewAuto
            // 
            this.CB_View_OverviewAuto.Name = "CB_View_OverviewAuto";
            resources.ApplyResources(this.CB_View_OverviewAuto, "CB_View_OverviewAuto");
            // 
            // RB_ViewShowHide
            // 
            this.RB_ViewShowHide.AutoOverflowEnabled = true;
            this.RB_ViewShowHide.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_Find,
            this.BI_ShowLockedHeadings,
            this.BI_ViewShowMapReferences});
            this.RB_ViewShowHide.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_ViewShowHide, "RB_ViewShowHide");
            this.RB_ViewShowHide.Name = "RB_ViewShowHide";
            this.helpProvider.SetShowHelp(this.RB_ViewShowHide, ((bool)(resources.GetObject("RB_ViewShowHide.ShowHelp"))));
            this.RB_ViewShowHide.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_Find
            // 
            this.BI_Find.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BI_Find.Image = global::Ixrorio.GUI.Properties.Resources.find_text;
            this.BI_Find.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_Find.ImagePaddingHorizontal = 8;
            this.BI_Find.ImagePaddingVertical = 3;
            this.BI_Find.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_Find.Name = "BI_Find";
            resources.ApplyResources(this.BI_Find, "BI_Find");
            // 
            // BI_ShowLockedHeadings
            // 
            this.BI_ShowLockedHeadings.BeginGroup = true;
            this.BI_ShowLockedHeadings.Image = global::Ixrorio.GUI.Properties.Resources.locked_headings;
            this.BI_ShowLockedHeadings.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowLockedHeadings.ImagePaddingHorizontal = 8;
            this.BI_ShowLockedHeadings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ShowLockedHeadings.Name = "BI_ShowLockedHeadings";
            resources.ApplyResources(this.BI_ShowLockedHeadings, "BI_ShowLockedHeadings");
            // 
            // BI_ViewShowMapReferences
            // 
            this.BI_ViewShowMapReferences.BeginGroup = true;
            this.BI_ViewShowMapReferences.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ViewShowMapReferences.ImagePaddingHorizontal = 8;
            this.BI_ViewShowMapReferences.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ViewShowMapReferences.KeyTips = "F";
            this.BI_ViewShowMapReferences.Name = "BI_ViewShowMapReferences";
            resources.ApplyResources(this.BI_ViewShowMapReferences, "BI_ViewShowMapReferences");
            // 
            // RB_ViewZoomToFit
            // 
            this.RB_ViewZoomToFit.AutoOverflowEnabled = true;
            this.RB_ViewZoomToFit.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ZoomFitWorkspace,
            this.BI_ZoomFitMap,
            this.BI_ZoomFitPage,
            this.BI_FullScreenToggle});
            this.RB_ViewZoomToFit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.RB_ViewZoomToFit, "RB_ViewZoomToFit");
            this.RB_ViewZoomToFit.Name = "RB_ViewZoomToFit";
            this.helpProvider.SetShowHelp(this.RB_ViewZoomToFit, ((bool)(resources.GetObject("RB_ViewZoomToFit.ShowHelp"))));
            this.RB_ViewZoomToFit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // BI_ZoomFitWorkspace
            // 
            this.BI_ZoomFitWorkspace.Image = global::Ixrorio.GUI.Properties.Resources.zoom_workspace_icon;
            this.BI_ZoomFitWorkspace.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ZoomFitWorkspace.ImagePaddingHorizontal = 8;
            this.BI_ZoomFitWorkspace.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ZoomFitWorkspace.KeyTips = "A";
            this.BI_ZoomFitWorkspace.Name = "BI_ZoomFitWorkspace";
            resources.ApplyResources(this.BI_ZoomFitWorkspace, "BI_ZoomFitWorkspace");
            // 
            // BI_ZoomFitMap
            // 
            this.BI_ZoomFitMap.Image = global::Ixrorio.GUI.Properties.Resources.zoom_map_icon;
            this.BI_ZoomFitMap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ZoomFitMap.ImagePaddingHorizontal = 8;
            this.BI_ZoomFitMap.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ZoomFitMap.KeyTips = "M";
            this.BI_ZoomFitMap.Name = "BI_ZoomFitMap";
            resources.ApplyResources(this.BI_ZoomFitMap, "BI_ZoomFitMap");
            // 
            // BI_ZoomFitPage
            // 
            this.BI_ZoomFitPage.Image = global::Ixrorio.GUI.Properties.Resources.zoom_page_icon;
            this.BI_ZoomFitPage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ZoomFitPage.ImagePaddingHorizontal = 8;
            this.BI_ZoomFitPage.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_ZoomFitPage.KeyTips = "G";
            this.BI_ZoomFitPage.Name = "BI_ZoomFitPage";
            resources.ApplyResources(this.BI_ZoomFitPage, "BI_ZoomFitPage");
            // 
            // BI_FullScreenToggle
            // 
            this.BI_FullScreenToggle.BeginGroup = true;
            this.BI_FullScreenToggle.Image = global::Ixrorio.GUI.Properties.Resources.window;
            this.BI_FullScreenToggle.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_FullScreenToggle.ImagePaddingHorizontal = 8;
            this.BI_FullScreenToggle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.BI_FullScreenToggle.ImageSmall = global::Ixrorio.GUI.Properties.Resources.window16x16;
            this.BI_FullScreenToggle.KeyTips = "S";
            this.BI_FullScreenToggle.Name = "BI_FullScreenToggle";
            resources.ApplyResources(this.BI_FullScreenToggle, "BI_FullScreenToggle");
            // 
            // RTI_Home
            // 
            this.RTI_Home.Checked = true;
            this.RTI_Home.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_Home.ImagePaddingHorizontal = 8;
            this.RTI_Home.KeyTips = "H";
            this.RTI_Home.Name = "RTI_Home";
            this.RTI_Home.Panel = this.RP_Main;
            resources.ApplyResources(this.RTI_Home, "RTI_Home");
            // 
            // RTI_View
            // 
            this.RTI_View.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_View.ImagePaddingHorizontal = 8;
            this.RTI_View.KeyTips = "V";
            this.RTI_View.Name = "RTI_View";
            this.RTI_View.Panel = this.RP_View;
            resources.ApplyResources(this.RTI_View, "RTI_View");
            // 
            // RTI_Output
            // 
            this.RTI_Output.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_Output.ImagePaddingHorizontal = 8;
            this.RTI_Output.KeyTips = "T";
            this.RTI_Output.Name = "RTI_Output";
            this.RTI_Output.Panel = this.RP_Output;
            resources.ApplyResources(this.RTI_Output, "RTI_Output");
            // 
            // RTI_Help
            // 
            this.RTI_Help.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.RTI_Help.ImagePaddingHorizontal = 8;
            this.RTI_Help.KeyTips = "L";
            this.RTI_Help.Name = "RTI_Help";
            this.RTI_Help.Panel = this.RP_Help;
            resources.ApplyResources(this.RTI_Help, "RTI_Help");
            // 
            // BICube
            // 
            this.BICube.AutoExpandOnClick = true;
            this.BICube.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.BICube.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube.ImagePaddingHorizontal = 2;
            this.BICube.ImagePaddingVertical = 2;
            this.BICube.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.BICube.KeyTips = "F";
            this.BICube.Name = "BICube";
            this.BICube.ShowSubItems = false;
            this.BICube.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_Cube});
            resources.ApplyResources(this.BICube, "BICube");
            // 
            // IC_Cube
            // 
            this.IC_Cube.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.IC_Cube.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_Cube.Name = "IC_Cube";
            this.IC_Cube.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_FileAndMRU,
            this.IC_Exit});
            // 
            // IC_FileAndMRU
            // 
            this.IC_FileAndMRU.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.IC_FileAndMRU.ItemSpacing = 0;
            this.IC_FileAndMRU.Name = "IC_FileAndMRU";
            this.IC_FileAndMRU.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.IC_FileOperations,
            this.GC_MruGallery});
            // 
            // IC_FileOperations
            // 
            this.IC_FileOperations.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.IC_FileOperations.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_FileOperations.MinimumSize = new System.Drawing.Size(120, 0);
            this.IC_FileOperations.Name = "IC_FileOperations";
            this.IC_FileOperations.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BICube_New,
            this.BICube_Open,
            this.BICube_OpenInNewWindow,
            this.BICube_Save,
            this.BICube_SaveAs,
            this.BICube_InsertImage,
            this.BICube_Print,
            this.BICube_Close});
            // 
            // BICube_New
            // 
            this.BICube_New.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_New.Image = ((System.Drawing.Image)(resources.GetObject("BICube_New.Image")));
            this.BICube_New.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_New.ImagePaddingHorizontal = 8;
            this.BICube_New.KeyTips = "N";
            this.BICube_New.Name = "BICube_New";
            this.BICube_New.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.BICube_New, "BICube_New");
            // 
            // BICube_Open
            // 
            this.BICube_Open.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_Open.Image = ((System.Drawing.Image)(resources.GetObject("BICube_Open.Image")));
            this.BICube_Open.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_Open.ImagePaddingHorizontal = 8;
            this.BICube_Open.KeyTips = "O";
            this.BICube_Open.Name = "BICube_Open";
            this.BICube_Open.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.BICube_Open, "BICube_Open");
            // 
            // BICube_OpenInNewWindow
            // 
            this.BICube_OpenInNewWindow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_OpenInNewWindow.Image = ((System.Drawing.Image)(resources.GetObject("BICube_OpenInNewWindow.Image")));
            this.BICube_OpenInNewWindow.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_OpenInNewWindow.ImagePaddingHorizontal = 8;
            this.BICube_OpenInNewWindow.KeyTips = "W";
            this.BICube_OpenInNewWindow.Name = "BICube_OpenInNewWindow";
            resources.ApplyResources(this.BICube_OpenInNewWindow, "BICube_OpenInNewWindow");
            // 
            // BICube_Save
            // 
            this.BICube_Save.BeginGroup = true;
            this.BICube_Save.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_Save.Image = ((System.Drawing.Image)(resources.GetObject("BICube_Save.Image")));
            this.BICube_Save.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_Save.ImagePaddingHorizontal = 8;
            this.BICube_Save.KeyTips = "S";
            this.BICube_Save.Name = "BICube_Save";
            resources.ApplyResources(this.BICube_Save, "BICube_Save");
            // 
            // BICube_SaveAs
            // 
            this.BICube_SaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_SaveAs.Image = ((System.Drawing.Image)(resources.GetObject("BICube_SaveAs.Image")));
            this.BICube_SaveAs.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_SaveAs.ImagePaddingHorizontal = 8;
            this.BICube_SaveAs.KeyTips = "A";
            this.BICube_SaveAs.Name = "BICube_SaveAs";
            this.BICube_SaveAs.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.BICube_SaveAs, "BICube_SaveAs");
            // 
            // BICube_InsertImage
            // 
            this.BICube_InsertImage.BeginGroup = true;
            this.BICube_InsertImage.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_InsertImage.Image = global::Ixrorio.GUI.Properties.Resources.InsertImage;
            this.BICube_InsertImage.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_InsertImage.ImagePaddingHorizontal = 8;
            this.BICube_InsertImage.KeyTips = "I";
            this.BICube_InsertImage.Name = "BICube_InsertImage";
            resources.ApplyResources(this.BICube_InsertImage, "BICube_InsertImage");
            // 
            // BICube_Print
            // 
            this.BICube_Print.BeginGroup = true;
            this.BICube_Print.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_Print.Image = ((System.Drawing.Image)(resources.GetObject("BICube_Print.Image")));
            this.BICube_Print.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_Print.ImagePaddingHorizontal = 8;
            this.BICube_Print.KeyTips = "P";
            this.BICube_Print.Name = "BICube_Print";
            this.BICube_Print.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.BICube_Print, "BICube_Print");
            // 
            // BICube_Close
            // 
            this.BICube_Close.BeginGroup = true;
            this.BICube_Close.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_Close.Image = ((System.Drawing.Image)(resources.GetObject("BICube_Close.Image")));
            this.BICube_Close.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_Close.ImagePaddingHorizontal = 8;
            this.BICube_Close.KeyTips = "C";
            this.BICube_Close.Name = "BICube_Close";
            this.BICube_Close.SubItemsExpandWidth = 24;
            resources.ApplyResources(this.BICube_Close, "BICube_Close");
            // 
            // GC_MruGallery
            // 
            this.GC_MruGallery.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.GC_MruGallery.EnableGalleryPopup = false;
            this.GC_MruGallery.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.GC_MruGallery.MinimumSize = new System.Drawing.Size(180, 240);
            this.GC_MruGallery.MultiLine = false;
            this.GC_MruGallery.Name = "GC_MruGallery";
            this.GC_MruGallery.PopupUsesStandardScrollbars = false;
            this.GC_MruGallery.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.L_RecentDocumentsTitle,
            this.IC_MruList});
            // 
            // L_RecentDocumentsTitle
            // 
            this.L_RecentDocumentsTitle.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.L_RecentDocumentsTitle.BorderType = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.L_RecentDocumentsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_RecentDocumentsTitle.ForeColor = System.Drawing.SystemColors.Desktop;
            this.L_RecentDocumentsTitle.Name = "L_RecentDocumentsTitle";
            this.L_RecentDocumentsTitle.PaddingLeft = 3;
            this.L_RecentDocumentsTitle.PaddingTop = 3;
            resources.ApplyResources(this.L_RecentDocumentsTitle, "L_RecentDocumentsTitle");
            this.L_RecentDocumentsTitle.Width = 200;
            // 
            // IC_MruList
            // 
            this.IC_MruList.ItemSpacing = 2;
            this.IC_MruList.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.IC_MruList.Name = "IC_MruList";
            // 
            // IC_Exit
            // 
            this.IC_Exit.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.IC_Exit.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.IC_Exit.Name = "IC_Exit";
            this.IC_Exit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BICube_Exit});
            // 
            // BICube_Exit
            // 
            this.BICube_Exit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BICube_Exit.Image = ((System.Drawing.Image)(resources.GetObject("BICube_Exit.Image")));
            this.BICube_Exit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BICube_Exit.ImagePaddingHorizontal = 8;
            this.BICube_Exit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
            this.BICube_Exit.Name = "BICube_Exit";
            resources.ApplyResources(this.BICube_Exit, "BICube_Exit");
            // 
            // IC_NewBasic
            // 
            this.IC_NewBasic.Name = "IC_NewBasic";
            // 
            // L_NewBasic
            // 
            this.L_NewBasic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.L_NewBasic.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.L_NewBasic.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.L_NewBasic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.L_NewBasic.Name = "L_NewBasic";
            this.L_NewBasic.PaddingBottom = 1;
            this.L_NewBasic.PaddingLeft = 10;
            this.L_NewBasic.PaddingTop = 1;
            this.L_NewBasic.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            resources.ApplyResources(this.L_NewBasic, "L_NewBasic");
            // 
            // IC_NewReasoning
            // 
            this.IC_NewReasoning.Name = "IC_NewReasoning";
            // 
            // L_NewReasoning
            // 
            this.L_NewReasoning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.L_NewReasoning.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.L_NewReasoning.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.L_NewReasoning.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.L_NewReasoning.Name = "L_NewReasoning";
            this.L_NewReasoning.PaddingBottom = 1;
            this.L_NewReasoning.PaddingLeft = 10;
            this.L_NewReasoning.PaddingTop = 1;
            this.L_NewReasoning.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            resources.ApplyResources(this.L_NewReasoning, "L_NewReasoning");
            // 
            // IC_NewAnalysis
            // 
            this.IC_NewAnalysis.Name = "IC_NewAnalysis";
            // 
            // L_NewAnalysis
            // 
            this.L_NewAnalysis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(238)))));
            this.L_NewAnalysis.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.L_NewAnalysis.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.L_NewAnalysis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(21)))), ((int)(((byte)(110)))));
            this.L_NewAnalysis.Name = "L_NewAnalysis";
            this.L_NewAnalysis.PaddingBottom = 1;
            this.L_NewAnalysis.PaddingLeft = 10;
            this.L_NewAnalysis.PaddingTop = 1;
            this.L_NewAnalysis.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            resources.ApplyResources(this.L_NewAnalysis, "L_NewAnalysis");
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.ribbonBar1, "ribbonBar1");
            this.ribbonBar1.Name = "ribbonBar1";
            this.helpProvider.SetShowHelp(this.ribbonBar1, ((bool)(resources.GetObject("ribbonBar1.ShowHelp"))));
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // SB_Bottom
            // 
            resources.ApplyResources(this.SB_Bottom, "SB_Bottom");
            this.SB_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.SB_Bottom.Controls.Add(this.TBar_Zoom);
            this.SB_Bottom.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.SB_Bottom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ShowPanelLeft,
            this.SB_L_Divider1,
            this.L_Gap,
            this.SB_L_SpaceLeft,
            this.IC_OpenWindows,
            this.IC_ShowMapButtons,
            this.IC_PanWorkspaceButtons,
            this.SB_L_Spacer2,
            this.L_ZoomPercentage,
            this.BI_ZoomOut,
            this.controlContainerItem1,
            this.BI_ZoomIn,
            this.SB_L_Spacer1,
            this.SB_L_Divider4,
            this.BI_ShowPanelRight});
            this.SB_Bottom.Name = "SB_Bottom";
            this.helpProvider.SetShowHelp(this.SB_Bottom, ((bool)(resources.GetObject("SB_Bottom.ShowHelp"))));
            this.SB_Bottom.Stretch = true;
            this.SB_Bottom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.SB_Bottom.TabStop = false;
            // 
            // TBar_Zoom
            // 
            resources.ApplyResources(this.TBar_Zoom, "TBar_Zoom");
            this.TBar_Zoom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.TBar_Zoom.Maximum = 23;
            this.TBar_Zoom.Minimum = -23;
            this.TBar_Zoom.Name = "TBar_Zoom";
            this.helpProvider.SetShowHelp(this.TBar_Zoom, ((bool)(resources.GetObject("TBar_Zoom.ShowHelp"))));
            this.TBar_Zoom.TickFrequency = 100;
            this.TBar_Zoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBar_Zoom.Scroll += new System.EventHandler(this.TBar_Zoom_Scroll);
            // 
            // BI_ShowPanelLeft
            // 
            this.BI_ShowPanelLeft.Cursor = System.Windows.Forms.Cursors.Default;
            this.BI_ShowPanelLeft.FontBold = true;
            this.BI_ShowPanelLeft.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowPanelLeft.ImagePaddingHorizontal = 8;
            this.BI_ShowPanelLeft.Name = "BI_ShowPanelLeft";
            resources.ApplyResources(this.BI_ShowPanelLeft, "BI_ShowPanelLeft");
            // 
            // SB_L_Divider1
            // 
            this.SB_L_Divider1.BorderType = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.SB_L_Divider1.Name = "SB_L_Divider1";
            this.SB_L_Divider1.Width = 2;
            // 
            // L_Gap
            // 
            this.L_Gap.Name = "L_Gap";
            this.L_Gap.Width = 40;
            // 
            // SB_L_SpaceLeft
            // 
            this.SB_L_SpaceLeft.Name = "SB_L_SpaceLeft";
            this.SB_L_SpaceLeft.Stretch = true;
            this.SB_L_SpaceLeft.Width = 10;
            // 
            // IC_OpenWindows
            // 
            this.IC_OpenWindows.BeginGroup = true;
            this.IC_OpenWindows.Name = "IC_OpenWindows";
            this.IC_OpenWindows.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_OpenWindows});
            resources.ApplyResources(this.IC_OpenWindows, "IC_OpenWindows");
            this.IC_OpenWindows.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // BI_OpenWindows
            // 
            this.BI_OpenWindows.AutoExpandOnClick = true;
            this.BI_OpenWindows.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_OpenWindows.ImagePaddingHorizontal = 8;
            this.BI_OpenWindows.Name = "BI_OpenWindows";
            this.BI_OpenWindows.PopupSide = DevComponents.DotNetBar.ePopupSide.Top;
            resources.ApplyResources(this.BI_OpenWindows, "BI_OpenWindows");
            // 
            // IC_ShowMapButtons
            // 
            this.IC_ShowMapButtons.BeginGroup = true;
            this.IC_ShowMapButtons.Name = "IC_ShowMapButtons";
            this.IC_ShowMapButtons.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_ShowAll,
            this.BI_ShowMap,
            this.BI_NextMap});
            resources.ApplyResources(this.IC_ShowMapButtons, "IC_ShowMapButtons");
            this.IC_ShowMapButtons.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // BI_ShowAll
            // 
            this.BI_ShowAll.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowAll.ImagePaddingHorizontal = 8;
            this.BI_ShowAll.Name = "BI_ShowAll";
            resources.ApplyResources(this.BI_ShowAll, "BI_ShowAll");
            // 
            // BI_ShowMap
            // 
            this.BI_ShowMap.BeginGroup = true;
            this.BI_ShowMap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowMap.ImagePaddingHorizontal = 8;
            this.BI_ShowMap.Name = "BI_ShowMap";
            resources.ApplyResources(this.BI_ShowMap, "BI_ShowMap");
            // 
            // BI_NextMap
            // 
            this.BI_NextMap.BeginGroup = true;
            this.BI_NextMap.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_NextMap.ImagePaddingHorizontal = 8;
            this.BI_NextMap.Name = "BI_NextMap";
            resources.ApplyResources(this.BI_NextMap, "BI_NextMap");
            // 
            // IC_PanWorkspaceButtons
            // 
            this.IC_PanWorkspaceButtons.BeginGroup = true;
            this.IC_PanWorkspaceButtons.Name = "IC_PanWorkspaceButtons";
            this.IC_PanWorkspaceButtons.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BI_PanLeft,
            this.BI_PanUp,
            this.BI_PanDown,
            this.BI_PanRight});
            resources.ApplyResources(this.IC_PanWorkspaceButtons, "IC_PanWorkspaceButtons");
            this.IC_PanWorkspaceButtons.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // BI_PanLeft
            // 
            this.BI_PanLeft.Image = ((System.Drawing.Image)(resources.GetObject("BI_PanLeft.Image")));
            this.BI_PanLeft.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BI_PanLeft.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PanLeft.ImagePaddingHorizontal = 8;
            this.BI_PanLeft.Name = "BI_PanLeft";
            resources.ApplyResources(this.BI_PanLeft, "BI_PanLeft");
            // 
            // BI_PanUp
            // 
            this.BI_PanUp.Image = ((System.Drawing.Image)(resources.GetObject("BI_PanUp.Image")));
            this.BI_PanUp.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BI_PanUp.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PanUp.ImagePaddingHorizontal = 8;
            this.BI_PanUp.Name = "BI_PanUp";
            resources.ApplyResources(this.BI_PanUp, "BI_PanUp");
            // 
            // BI_PanDown
            // 
            this.BI_PanDown.Image = ((System.Drawing.Image)(resources.GetObject("BI_PanDown.Image")));
            this.BI_PanDown.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BI_PanDown.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PanDown.ImagePaddingHorizontal = 8;
            this.BI_PanDown.Name = "BI_PanDown";
            resources.ApplyResources(this.BI_PanDown, "BI_PanDown");
            // 
            // BI_PanRight
            // 
            this.BI_PanRight.Image = ((System.Drawing.Image)(resources.GetObject("BI_PanRight.Image")));
            this.BI_PanRight.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.BI_PanRight.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_PanRight.ImagePaddingHorizontal = 8;
            this.BI_PanRight.Name = "BI_PanRight";
            resources.ApplyResources(this.BI_PanRight, "BI_PanRight");
            // 
            // SB_L_Spacer2
            // 
            this.SB_L_Spacer2.Name = "SB_L_Spacer2";
            this.SB_L_Spacer2.Stretch = true;
            this.SB_L_Spacer2.Width = 10;
            // 
            // L_ZoomPercentage
            // 
            this.L_ZoomPercentage.Name = "L_ZoomPercentage";
            resources.ApplyResources(this.L_ZoomPercentage, "L_ZoomPercentage");
            this.L_ZoomPercentage.TextAlignment = System.Drawing.StringAlignment.Far;
            this.L_ZoomPercentage.Width = 40;
            // 
            // BI_ZoomOut
            // 
            this.BI_ZoomOut.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ZoomOut.ImagePaddingHorizontal = 8;
            this.BI_ZoomOut.KeyTips = "-";
            this.BI_ZoomOut.Name = "BI_ZoomOut";
            resources.ApplyResources(this.BI_ZoomOut, "BI_ZoomOut");
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = true;
            this.controlContainerItem1.Control = this.TBar_Zoom;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // BI_ZoomIn
            // 
            this.BI_ZoomIn.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ZoomIn.ImagePaddingHorizontal = 8;
            this.BI_ZoomIn.KeyTips = "+";
            this.BI_ZoomIn.Name = "BI_ZoomIn";
            resources.ApplyResources(this.BI_ZoomIn, "BI_ZoomIn");
            // 
            // SB_L_Spacer1
            // 
            this.SB_L_Spacer1.Name = "SB_L_Spacer1";
            this.SB_L_Spacer1.PaddingLeft = 10;
            // 
            // SB_L_Divider4
            // 
            this.SB_L_Divider4.BorderType = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.SB_L_Divider4.Name = "SB_L_Divider4";
            this.SB_L_Divider4.Width = 2;
            // 
            // BI_ShowPanelRight
            // 
            this.BI_ShowPanelRight.Cursor = System.Windows.Forms.Cursors.Default;
            this.BI_ShowPanelRight.FontBold = true;
            this.BI_ShowPanelRight.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.BI_ShowPanelRight.ImagePaddingHorizontal = 8;
            this.BI_ShowPanelRight.Name = "BI_ShowPanelRight";
            resources.ApplyResources(this.BI_ShowPanelRight, "BI_ShowPanelRight");
            // 
            // CM_Canvas
            // 
            this.CM_Canvas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CanvasPaste,
            this.toolStripSeparator8,
            this.TSMI_CopyWorkspaceAsImage,
            this.TSMI_CopyWorkspaceAsBitmap,
            this.toolStripSeparator5,
            this.TSMI_New,
            this.toolStripMenuItem1,
            this.TSMI_ReaderMode,
            this.pageLayoutToolStripMenuItem,
            this.TSMI_ClearBackgroundImage});
            this.CM_Canvas.Name = "contextMenuCanvas";
            this.helpProvider.SetShowHelp(this.CM_Canvas, ((bool)(resources.GetObject("CM_Canvas.ShowHelp"))));
            resources.ApplyResources(this.CM_Canvas, "CM_Canvas");
            // 
            // TSMI_CanvasPaste
            // 
            this.TSMI_CanvasPaste.Name = "TSMI_CanvasPaste";
            resources.ApplyResources(this.TSMI_CanvasPaste, "TSMI_CanvasPaste");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // TSMI_CopyWorkspaceAsImage
            // 
            this.TSMI_CopyWorkspaceAsImage.Name = "TSMI_CopyWorkspaceAsImage";
            resources.ApplyResources(this.TSMI_CopyWorkspaceAsImage, "TSMI_CopyWorkspaceAsImage");
            // 
            // TSMI_CopyWorkspaceAsBitmap
            // 
            this.TSMI_CopyWorkspaceAsBitmap.Name = "TSMI_CopyWorkspaceAsBitmap";
            resources.ApplyResources(this.TSMI_CopyWorkspaceAsBitmap, "TSMI_CopyWorkspaceAsBitmap");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // TSMI_New
            // 
            this.TSMI_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_CanvasCreateItem,
            this.TSMI_CanvasCreateNote,
            this.TSMI_CreateBasis,
            this.toolStripSeparator21,
            this.TSMI_CanvasCreateReason,
            this.TSMI_CanvasCreateObjection,
            this.toolStripSeparator1,
            this.TSMI_CanvasCreateCompoundReason,
            this.TSMI_CanvasCreateCompoundObjection});
            this.TSMI_New.Name = "TSMI_New";
            resources.ApplyResources(this.TSMI_New, "TSMI_New");
            // 
            // TSMI_CanvasCreateItem
            // 
            this.TSMI_CanvasCreateItem.Name = "TSMI_CanvasCreateItem";
            resources.ApplyResources(this.TSMI_CanvasCreateItem, "TSMI_CanvasCreateItem");
            // 
            // TSMI_CanvasCreateNote
            // 
            this.TSMI_CanvasCreateNote.Name = "TSMI_CanvasCreateNote";
            resources.ApplyResources(this.TSMI_CanvasCreateNote, "TSMI_CanvasCreateNote");
            // 
            // TSMI_CreateBasis
            // 
            this.TSMI_CreateBasis.Name = "TSMI_CreateBasis";
            resources.ApplyResources(this.TSMI_CreateBasis, "TSMI_CreateBasis");
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // TSMI_CanvasCreateReason
            // 
            this.TSMI_CanvasCreateReason.Name = "TSMI_CanvasCreateReason";
            resources.ApplyResources(this.TSMI_CanvasCreateReason, "TSMI_CanvasCreateReason");
            // 
            // TSMI_CanvasCreateObjection
            // 
            this.TSMI_CanvasCreateObjection.Name = "TSMI_CanvasCreateObjection";
            resources.ApplyResources(this.TSMI_CanvasCreateObjection, "TSMI_CanvasCreateObjection");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // TSMI_CanvasCreateCompoundReason
            // 
            this.TSMI_CanvasCreateCompoundReason.Name = "TSMI_CanvasCreateCompoundReason";
            resources.ApplyResources(this.TSMI_CanvasCreateCompoundReason, "TSMI_CanvasCreateCompoundReason");
            // 
            // TSMI_CanvasCreateCompoundObjection
            // 
            this.TSMI_CanvasCreateCompoundObjection.Name = "TSMI_CanvasCreateCompoundObjection";
            resources.ApplyResources(this.TSMI_CanvasCreateCompoundObjection, "TSMI_CanvasCreateCompoundObjection");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // TSMI_ReaderMode
            // 
            this.TSMI_ReaderMode.Name = "TSMI_ReaderMode";
            resources.ApplyResources(this.TSMI_ReaderMode, "TSMI_ReaderMode");
            // 
            // pageLayoutToolStripMenuItem
            // 
            this.pageLayoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ShowPage,
            this.toolStripMenuItem2,
            this.TSMI_Portrait,
            this.TSMI_Landscape,
            this.toolStripMenuItem3,
            this.TSMI_ShowWorkspace,
            this.TSMI_ShowMap});
            this.pageLayoutToolStripMenuItem.Name = "pageLayoutToolStripMenuItem";
            resources.ApplyResources(this.pageLayoutToolStripMenuItem, "pageLayoutToolStripMenuItem");
            // 
            // TSMI_ShowPage
            // 
            this.TSMI_ShowPage.Name = "TSMI_ShowPage";
            resources.ApplyResources(this.TSMI_ShowPage, "TSMI_ShowPage");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // TSMI_Portrait
            // 
            this.TSMI_Portrait.Name = "TSMI_Portrait";
            resources.ApplyResources(this.TSMI_Portrait, "TSMI_Portrait");
            // 
            // TSMI_Landscape
            // 
            this.TSMI_Landscape.Name = "TSMI_Landscape";
            resources.ApplyResources(this.TSMI_Landscape, "TSMI_Landscape");
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // TSMI_ShowWorkspace
            // 
            this.TSMI_ShowWorkspace.Name = "TSMI_ShowWorkspace";
            resources.ApplyResources(this.TSMI_ShowWorkspace, "TSMI_ShowWorkspace");
            // 
            // TSMI_ShowMap
            // 
            this.TSMI_ShowMap.Name = "TSMI_ShowMap";
            resources.ApplyResources(this.TSMI_ShowMap, "TSMI_ShowMap");
            // 
            // TSMI_ClearBackgroundImage
            // 
            this.TSMI_ClearBackgroundImage.Name = "TSMI_ClearBackgroundImage";
            resources.ApplyResources(this.TSMI_ClearBackgroundImage, "TSMI_ClearBackgroundImage");
            // 
            // CM_Node
            // 
            this.CM_Node.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Cut,
            this.TSMI_Copy,
            this.TSMI_Paste,
            this.TSMI_PasteBelow,
            this.toolStripSeparator6,
            this.TSMI_CopyBranchAsImage,
            this.TSMI_CopyBranchAsBitmap,
            this.TSS_Images,
            this.TSMI_HideShow,
            this.TSMI_LockHeading,
            this.TSMI_EditHyperlinkEditor,
            this.TSMI_InsertImage,
            this.TSMI_Image,
            this.TSMI_AddNote,
            this.toolStripSeparator4,
            this.TSMI_DeleteBranch,
            this.TSMI_DetachFromParent,
            this.toolStripSeparator2,
            this.CM_Layout,
            this.TSMI_Trim});
            this.CM_Node.Name = "contextMenuPosition";
            this.helpProvider.SetShowHelp(this.CM_Node, ((bool)(resources.GetObject("CM_Node.ShowHelp"))));
            resources.ApplyResources(this.CM_Node, "CM_Node");
            this.CM_Node.Opening += new System.ComponentModel.CancelEventHandler(this.CM_Node_Opening);
            // 
            // TSMI_Cut
            // 
            this.TSMI_Cut.Name = "TSMI_Cut";
            resources.ApplyResources(this.TSMI_Cut, "TSMI_Cut");
            // 
            // TSMI_Copy
            // 
            this.TSMI_Copy.Name = "TSMI_Copy";
            resources.ApplyResources(this.TSMI_Copy, "TSMI_Copy");
            // 
            // TSMI_Paste
            // 
            this.TSMI_Paste.Name = "TSMI_Paste";
            resources.ApplyResources(this.TSMI_Paste, "TSMI_Paste");
            // 
            // TSMI_PasteBelow
            // 
            this.TSMI_PasteBelow.Name = "TSMI_PasteBelow";
            resources.ApplyResources(this.TSMI_PasteBelow, "TSMI_PasteBelow");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // TSMI_CopyBranchAsImage
            // 
            this.TSMI_CopyBranchAsImage.Name = "TSMI_CopyBranchAsImage";
            resources.ApplyResources(this.TSMI_CopyBranchAsImage, "TSMI_CopyBranchAsImage");
            // 
            // TSMI_CopyBranchAsBitmap
            // 
            this.TSMI_CopyBranchAsBitmap.Name = "TSMI_CopyBranchAsBitmap";
            resources.ApplyResources(this.TSMI_CopyBranchAsBitmap, "TSMI_CopyBranchAsBitmap");
            // 
            // TSS_Images
            // 
            this.TSS_Images.Name = "TSS_Images";
            resources.ApplyResources(this.TSS_Images, "TSS_Images");
            // 
            // TSMI_HideShow
            // 
            this.TSMI_HideShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_ShowNext,
            this.TSMI_ShowNextTwo,
            this.TSMI_ShowNextThree,
            this.TSMI_ShowAll,
            this.toolStripSeparator3,
            this.TSMI_Fold,
            this.TSMI_Hide,
            this.TSMI_Show,
            this.TSMI_Minimize});
            this.TSMI_HideShow.Name = "TSMI_HideShow";
            resources.ApplyResources(this.TSMI_HideShow, "TSMI_HideShow");
            // 
            // TSMI_ShowNext
            // 
            this.TSMI_ShowNext.Name = "TSMI_ShowNext";
            resources.ApplyResources(this.TSMI_ShowNext, "TSMI_ShowNext");
            // 
            // TSMI_ShowNextTwo
            // 
            this.TSMI_ShowNextTwo.Name = "TSMI_ShowNextTwo";
            resources.ApplyResources(this.TSMI_ShowNextTwo, "TSMI_ShowNextTwo");
            // 
            // TSMI_ShowNextThree
            // 
            this.TSMI_ShowNextThree.Name = "TSMI_ShowNextThree";
            resources.ApplyResources(this.TSMI_ShowNextThree, "TSMI_ShowNextThree");
            // 
            // TSMI_ShowAll
            // 
            this.TSMI_ShowAll.Name = "TSMI_ShowAll";
            resources.ApplyResources(this.TSMI_ShowAll, "TSMI_ShowAll");
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // TSMI_Fold
            // 
            this.TSMI_Fold.Name = "TSMI_Fold";
            resources.ApplyResources(this.TSMI_Fold, "TSMI_Fold");
            // 
            // TSMI_Hide
            // 
            this.TSMI_Hide.Name = "TSMI_Hide";
            resources.ApplyResources(this.TSMI_Hide, "TSMI_Hide");
            // 
            // TSMI_Show
            // 
            this.TSMI_Show.Name = "TSMI_Show";
            resources.ApplyResources(this.TSMI_Show, "TSMI_Show");
            // 
            // TSMI_Minimize
            // 
            this.TSMI_Minimize.Name = "TSMI_Minimize";
            resources.ApplyResources(this.TSMI_Minimize, "TSMI_Minimize");
            // 
            // TSMI_LockHeading
            // 
            this.TSMI_LockHeading.Name = "TSMI_LockHeading";
            resources.ApplyResources(this.TSMI_LockHeading, "TSMI_LockHeading");
            // 
            // TSMI_EditHyperlinkEditor
            // 
            this.TSMI_EditHyperlinkEditor.Name = "TSMI_EditHyperlinkEditor";
            resources.ApplyResources(this.TSMI_EditHyperlinkEditor, "TSMI_EditHyperlinkEditor");
            // 
            // TSMI_InsertImage
            // 
            this.TSMI_InsertImage.Name = "TSMI_InsertImage";
            resources.ApplyResources(this.TSMI_InsertImage, "TSMI_InsertImage");
            // 
            // TSMI_Image
            // 
            this.TSMI_Image.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_SetImageToThumbnail,
            this.TSMI_SetImageToBoxWidth,
            this.TSMI_SetAsBackgroundImage,
            this.TSMI_ClearImage});
            this.TSMI_Image.Name = "TSMI_Image";
            resources.ApplyResources(this.TSMI_Image, "TSMI_Image");
            // 
            // TSMI_SetImageToThumbnail
            // 
            this.TSMI_SetImageToThumbnail.Name = "TSMI_SetImageToThumbnail";
            resources.ApplyResources(this.TSMI_SetImageToThumbnail, "TSMI_SetImageToThumbnail");
            // 
            // TSMI_SetImageToBoxWidth
            // 
            this.TSMI_SetImageToBoxWidth.Name = "TSMI_SetImageToBoxWidth";
            resources.ApplyResources(this.TSMI_SetImageToBoxWidth, "TSMI_SetImageToBoxWidth");
            // 
            // TSMI_SetAsBackgroundImage
            // 
            this.TSMI_SetAsBackgroundImage.Name = "TSMI_SetAsBackgroundImage";
            resources.ApplyResources(this.TSMI_SetAsBackgroundImage, "TSMI_SetAsBackgroundImage");
            // 
            // TSMI_ClearImage
            // 
            this.TSMI_ClearImage.Name = "TSMI_ClearImage";
            resources.ApplyResources(this.TSMI_ClearImage, "TSMI_ClearImage");
            // 
            // TSMI_AddNote
            // 
            this.TSMI_AddNote.Name = "TSMI_AddNote";
            resources.ApplyResources(this.TSMI_AddNote, "TSMI_AddNote");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // TSMI_DeleteBranch
            // 
            this.TSMI_DeleteBranch.Name = "TSMI_DeleteBranch";
            resources.ApplyResources(this.TSMI_DeleteBranch, "TSMI_DeleteBranch");
            // 
            // TSMI_DetachFromParent
            // 
            this.TSMI_DetachFromParent.Name = "TSMI_DetachFromParent";
            resources.ApplyResources(this.TSMI_DetachFromParent, "TSMI_DetachFromParent");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // CM_Layout
            // 
            this.CM_Layout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_LayoutNormal,
            this.toolStripSeparator23,
            this.TSMI_ShowParent,
            this.TSMI_ShowChildren,
            this.TSMI_ShowParentAndChildren,
            this.toolStripSeparator9,
            this.TSMI_ShowAncestors,
            this.TSMI_ShowDescendants,
            this.TSMI_ShowFamily,
            this.toolStripSeparator10,
            this.TSMI_LayoutCompact});
            this.CM_Layout.Name = "CM_Layout";
            resources.ApplyResources(this.CM_Layout, "CM_Layout");
            // 
            // TSMI_LayoutNormal
            // 
            this.TSMI_LayoutNormal.Name = "TSMI_LayoutNormal";
            resources.ApplyResources(this.TSMI_LayoutNormal, "TSMI_LayoutNormal");
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            // 
            // TSMI_ShowParent
            // 
            this.TSMI_ShowParent.Name = "TSMI_ShowParent";
            resources.ApplyResources(this.TSMI_ShowParent, "TSMI_ShowParent");
            // 
            // TSMI_ShowChildren
            // 
            this.TSMI_ShowChildren.Name = "TSMI_ShowChildren";
            resources.ApplyResources(this.TSMI_ShowChildren, "TSMI_ShowChildren");
            // 
            // TSMI_ShowParentAndChildren
            // 
            this.TSMI_ShowParentAndChildren.Name = "TSMI_ShowParentAndChildren";
            resources.ApplyResources(this.TSMI_ShowParentAndChildren, "TSMI_ShowParentAndChildren");
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // TSMI_ShowAncestors
            // 
            this.TSMI_ShowAncestors.Name = "TSMI_ShowAncestors";
            resources.ApplyResources(this.TSMI_ShowAncestors, "TSMI_ShowAncestors");
            // 
            // TSMI_ShowDescendants
            // 
            this.TSMI_ShowDescendants.Name = "TSMI_ShowDescendants";
            resources.ApplyResources(this.TSMI_ShowDescendants, "TSMI_ShowDescendants");
            // 
            // TSMI_ShowFamily
            // 
            this.TSMI_ShowFamily.Name = "TSMI_ShowFamily";
            resources.ApplyResources(this.TSMI_ShowFamily, "TSMI_ShowFamily");
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // TSMI_LayoutCompact
            // 
            resources.ApplyResources(this.TSMI_LayoutCompact, "TSMI_LayoutCompact");
            this.TSMI_LayoutCompact.Name = "TSMI_LayoutCompact";
            // 
            // TSMI_Trim
            // 
            this.TSMI_Trim.Name = "TSMI_Trim";
            resources.ApplyResources(this.TSMI_Trim, "TSMI_Trim");
            // 
            // ESplitter_Left
            // 
            this.ESplitter_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.ESplitter_Left.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Left.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Left.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ESplitter_Left.Cursor = System.Windows.Forms.Cursors.VSplit;
            this.ESplitter_Left.Expandable = false;
            this.ESplitter_Left.ExpandableControl = this.P_Left;
            this.ESplitter_Left.ExpandActionDoubleClick = true;
            this.ESplitter_Left.Expanded = false;
            this.ESplitter_Left.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Left.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Left.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Left.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Left.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Left.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Left.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.ESplitter_Left.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ESplitter_Left.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.ESplitter_Left.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.ESplitter_Left.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ESplitter_Left.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ESplitter_Left.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Left.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Left.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Left.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Left.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Left.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Left.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.ESplitter_Left.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            resources.ApplyResources(this.ESplitter_Left, "ESplitter_Left");
            this.ESplitter_Left.Name = "ESplitter_Left";
            this.helpProvider.SetShowHelp(this.ESplitter_Left, ((bool)(resources.GetObject("ESplitter_Left.ShowHelp"))));
            this.ESplitter_Left.TabStop = false;
            this.ESplitter_Left.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_ForProperDragCursor);
            // 
            // P_Left
            // 
            this.P_Left.Controls.Add(this.P_LeftTitleBar);
            resources.ApplyResources(this.P_Left, "P_Left");
            this.P_Left.Name = "P_Left";
            this.helpProvider.SetShowHelp(this.P_Left, ((bool)(resources.GetObject("P_Left.ShowHelp"))));
            // 
            // P_LeftTitleBar
            // 
            this.P_LeftTitleBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.P_LeftTitleBar.Controls.Add(this.BX_Decrease);
            this.P_LeftTitleBar.Controls.Add(this.BX_Increase);
            this.P_LeftTitleBar.Controls.Add(this.BX_CloseLeftPanel);
            this.P_LeftTitleBar.Controls.Add(this.L_LeftPanelTitle);
            resources.ApplyResources(this.P_LeftTitleBar, "P_LeftTitleBar");
            this.P_LeftTitleBar.Name = "P_LeftTitleBar";
            this.helpProvider.SetShowHelp(this.P_LeftTitleBar, ((bool)(resources.GetObject("P_LeftTitleBar.ShowHelp"))));
            this.P_LeftTitleBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground;
            this.P_LeftTitleBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.P_LeftTitleBar.Style.GradientAngle = 90;
            // 
            // BX_Decrease
            // 
            this.BX_Decrease.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Decrease.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            resources.ApplyResources(this.BX_Decrease, "BX_Decrease");
            this.BX_Decrease.Name = "BX_Decrease";
            this.helpProvider.SetShowHelp(this.BX_Decrease, ((bool)(resources.GetObject("BX_Decrease.ShowHelp"))));
            this.BX_Decrease.Click += new System.EventHandler(this.B_DecreaseColumns_Click);
            // 
            // BX_Increase
            // 
            this.BX_Increase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_Increase.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            resources.ApplyResources(this.BX_Increase, "BX_Increase");
            this.BX_Increase.Name = "BX_Increase";
            this.helpProvider.SetShowHelp(this.BX_Increase, ((bool)(resources.GetObject("BX_Increase.ShowHelp"))));
            this.BX_Increase.Click += new System.EventHandler(this.B_IncreaseColumns_Click);
            // 
            // BX_CloseLeftPanel
            // 
            this.BX_CloseLeftPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BX_CloseLeftPanel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            resources.ApplyResources(this.BX_CloseLeftPanel, "BX_CloseLeftPanel");
            this.BX_CloseLeftPanel.Name = "BX_CloseLeftPanel";
            this.helpProvider.SetShowHelp(this.BX_CloseLeftPanel, ((bool)(resources.GetObject("BX_CloseLeftPanel.ShowHelp"))));
            this.BX_CloseLeftPanel.Click += new System.EventHandler(this.BX_CloseLeftPanel_Click);
            // 
            // L_LeftPanelTitle
            // 
            resources.ApplyResources(this.L_LeftPanelTitle, "L_LeftPanelTitle");
            this.L_LeftPanelTitle.ForeColor = System.Drawing.Color.White;
            this.L_LeftPanelTitle.Name = "L_LeftPanelTitle";
            this.helpProvider.SetShowHelp(this.L_LeftPanelTitle, ((bool)(resources.GetObject("L_LeftPanelTitle.ShowHelp"))));
            // 
            // P_View
            // 
            resources.ApplyResources(this.P_View, "P_View");
            this.P_View.Name = "P_View";
            this.helpProvider.SetShowHelp(this.P_View, ((bool)(resources.GetObject("P_View.ShowHelp"))));
            // 
            // STT_MainForm
            // 
            this.STT_MainForm.DefaultFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.STT_MainForm.IgnoreFormActiveState = true;
            this.STT_MainForm.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.STT_MainForm.MinimumTooltipSize = new System.Drawing.Size(150, 50);
            this.STT_MainForm.PositionBelowControl = false;
            // 
            // ESplitter_Right
            // 
            this.ESplitter_Right.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Right.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Right.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ESplitter_Right.Cursor = System.Windows.Forms.Cursors.VSplit;
            resources.ApplyResources(this.ESplitter_Right, "ESplitter_Right");
            this.ESplitter_Right.Expandable = false;
            this.ESplitter_Right.ExpandableControl = this.P_Right;
            this.ESplitter_Right.ExpandActionDoubleClick = true;
            this.ESplitter_Right.Expanded = false;
            this.ESplitter_Right.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Right.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Right.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Right.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Right.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Right.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Right.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.ESplitter_Right.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ESplitter_Right.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.ESplitter_Right.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.ESplitter_Right.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.ESplitter_Right.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.ESplitter_Right.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Right.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Right.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.ESplitter_Right.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ESplitter_Right.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.ESplitter_Right.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ESplitter_Right.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.ESplitter_Right.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.ESplitter_Right.Name = "ESplitter_Right";
            this.helpProvider.SetShowHelp(this.ESplitter_Right, ((bool)(resources.GetObject("ESplitter_Right.ShowHelp"))));
            this.ESplitter_Right.TabStop = false;
            // 
            // P_Right
            // 
            this.P_Right.Controls.Add(this.P_RightTitleBar);
            resources.ApplyResources(this.P_Right, "P_Right");
            this.P_Right.MinimumSize = new System.Drawing.Size(25, 0);
            this.P_Right.Name = "P_Right";
            this.helpProvider.SetShowHelp(this.P_Right, ((bool)(resources.GetObject("P_Right.ShowHelp"))));
            // 
            // P_RightTitleBar
            // 
            this.P_RightTitleBar.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.P_RightTitleBar.Controls.Add(this.BX_CloseRightPanel);
            this.P_RightTitleBar.Controls.Add(this.L_RightPanelTitle);
            resources.ApplyResources(this.P_RightTitleBar, "P_RightTitleBar");
            this.P_RightTitleBar.Name = "P_RightTitleBar";
            this.helpProvider.SetShowHelp(this.P_RightTitleBar, ((bool)(resources.GetObject("P_RightTitleBar.ShowHelp"))));
            this.P_RightTitleBar.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground;
            this.P_RightTitleBar.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarCaptionBackground2;
            this.P_RightTitleBar.Style.GradientAngle = 90;
            // 
            // BX_CloseRightPanel
            // 
            this.BX_CloseRightPanel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.BX_CloseRightPanel, "BX_CloseRightPanel");
            this.BX_CloseRightPanel.Name = "BX_CloseRightPanel";
            this.helpProvider.SetShowHelp(this.BX_CloseRightPanel, ((bool)(resources.GetObject("BX_CloseRightPanel.ShowHelp"))));
            this.BX_CloseRightPanel.Click += new System.EventHandler(this.BX_CloseRightPanel_Click);
            // 
            // L_RightPanelTitle
            // 
            this.L_RightPanelTitle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.L_RightPanelTitle, "L_RightPanelTitle");
            this.L_RightPanelTitle.ForeColor = System.Drawing.Color.White;
            this.L_RightPanelTitle.Name = "L_RightPanelTitle";
            this.helpProvider.SetShowHelp(this.L_RightPanelTitle, ((bool)(resources.GetObject("L_RightPanelTitle.ShowHelp"))));
            // 
            // P_Find
            // 
            resources.ApplyResources(this.P_Find, "P_Find");
            this.P_Find.Name = "P_Find";
            this.helpProvider.SetShowHelp(this.P_Find, ((bool)(resources.GetObject("P_Find.ShowHelp"))));
            // 
            // labelItem3
            // 
            this.labelItem3.BorderType = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Width = 2;
            // 
            // itemContainer12
            // 
            this.itemContainer12.Name = "itemContainer12";
            // 
            // FormMainRibbon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.P_View);
            this.Controls.Add(this.P_Find);
            this.Controls.Add(this.ESplitter_Right);
            this.Controls.Add(this.P_Right);
            this.Controls.Add(this.ESplitter_Left);
            this.Controls.Add(this.P_Left);
            this.Controls.Add(this.SB_Bottom);
            this.Controls.Add(this.RC_Top);
            this.Name = "FormMainRibbon";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.FormMainRibbon_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainRibbon_FormClosing);
            this.RC_Top.ResumeLayout(false);
            this.RC_Top.PerformLayout();
            this.RP_Help.ResumeLayout(false);
            this.RP_Main.ResumeLayout(false);
            this.RP_Output.ResumeLayout(false);
            this.RB_Background.ResumeLayout(false);
            this.RP_View.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SB_Bottom)).EndInit();
            this.SB_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TBar_Zoom)).EndInit();
            this.CM_Canvas.ResumeLayout(false);
            this.CM_Node.ResumeLayout(false);
            this.P_Left.ResumeLayout(false);
            this.P_LeftTitleBar.ResumeLayout(false);
            this.P_Right.ResumeLayout(false);
            this.P_RightTitleBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
