/*
 * Builds every action of one window in the constructor through three helpers: A for any job, V for
 * a job on the current map view, and L for a map layout built on V. Once all fields are set, a
 * reflection pass names each action after its field, keeps it in _all, records it as LastAction
 * when it starts and refreshes every action after it runs. RefreshAll, and so every bound control,
 * also runs when the app asks for an action refresh or the selection changes. ProcessShortCutKey
 * and the Is... helpers match key presses against the ShortcutKey values given here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.Licensing;
using Ixrorio.SimpleModel;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;
using R = Ixrorio.GUI.Properties.Resources;

namespace Ixrorio.Actions
{
	/// <summary>
	/// The actions of one window, each joined to the code that does its work: the current map view
	/// (FernView), the document (MasterApp), the window (IGui) and the licensing and help services.
	/// Every refresh of the app's actions, change of selection and run of an action refreshes them
	/// all and their controls. The window creates it: new ActionManager(window, masterApp).
	/// </summary>
	public class ActionManager
	{
		/// <summary>
		/// Short modifier so shortcuts read as C | Keys.N for Ctrl+N.
		/// </summary>
		const Keys C = Keys.Control;
		readonly IGui _gui;
		readonly MasterApp _app;
		/// <summary>
		/// Every action, in the order GetFields returned them; RefreshAll walks it and
		/// ProcessShortCutKey runs the first match in it.
		/// </summary>
		readonly List<Action> _all = new List<Action>();
		/// <summary>
		/// Turns a shortcut into its display text for the tooltip footer built in A.
		/// </summary>
		readonly KeysConverter _keys = new KeysConverter();
		/// <summary>
		/// The manager's own record of whether each side panel shows; both start false and only the
		/// two toggle actions flip them, so the window runs a toggle when its splitter disagrees.
		/// </summary>
		bool _leftPanel, _rightPanel;

		// The actions; each one's ActionName is its field's name.
		public readonly Action NewDocument, Open, OpenInNewWindow, Save, SaveAs, Print, Close, Exit,
			Undo, Redo, Cut, CutSelection, Copy, CopySelection, Paste, PasteBelow, Delete, DeleteSelection, DeleteAll, Detach,
			TrimCurrentMap, AutoTrim, ShowHyperlinkEditor, CheckSpelling, LockHeading, ChangeBoxTo, SetTint, ToggleWorkspaceLock,
			InsertImage, SetImageToThumbnail, SetImageToBoxWidth, ClearNodeImage, CreateNote, NewMap, AddNote,
			CopyAsImage, CopyWorkspaceAsImage, CopyMapAsImage, CopyBranchAsImage, CopyBoxAsImage,
			CopyWorkspaceAsBitmap, CopyMapAsBitmap, CopyBranchAsBitmap, CopyBoxAsBitmap,
			ZoomToFitWorkspace, ZoomToFitMap, ZoomToFitPage, ZoomStepIn, ZoomStepOut,
			PanUpWithSelection, PanDownWithSelection, PanLeftWithSelection, PanRightWithSelection, NextMap, FullScreenToggle, Find,
			SetMapOverviewOn, SetMapOverviewOff, SetMapOverviewAuto, ShowHideLockedHeadings, ShowMapReferences, ResetUserPreferences,
			HideChildren, ShowChildren, FoldChildren, ShowNextLevel, ShowNextTwoLevel, ShowNextThreeLevel, ShowAll, Minimize,
			LayoutNormal, LayoutShowParent, LayoutShowChildren, LayoutShowAncestors, LayoutShowDescendants, LayoutShowParentAndChildren, LayoutShowFamily, LayoutCompact,
			DisplayTemplatePanelToggle, DisplayPanelRightToggle,
			ChooseBackgroundImage, SetBackgroundImage, ClearBackgroundImage, SetBackgroundImageVisibility,
			PrintPageSetup, PrintPagePreviewToggle, PrintPortrait, PrintLandscape, PrintRangeWorkspace, PrintRangeMap, PrintSetZoom, PrintMultiPageGuides,
			ExportAsBundle, ExportAsImage, ExportAsTextOutline,
			ShowWebsiteHome, ShowSupportPage, ShowFeedbackPage, ShowPurchasePage, ShowActivationPage, ShowAboutBox, CheckForLatestVersion,
			ResetScratchpadText, ClearScratchpadText, TextOutlineCopyAll;

		/// <summary>
		/// Every readonly Action field must be assigned before the reflection loop below: an
		/// unassigned one would be null there and a.ActionName would throw.
		/// </summary>
		public ActionManager(IGui gui, MasterApp app)
		{
			_gui = gui;
			_app = app;
			UIActionList = new UIActionList();
			// The lambdas of Undo and Redo capture this CommandManager object, read once here.
			CommandManager cm = app.CommandManager;

			// File
			NewDocument = A("New", null, "Starts a new, empty document.", C | Keys.N, p => _app.NewDocument());
			// Open and OpenInNewWindow differ only in the second argument they pass to
			// InteractiveOpen.
			Open = A("Open...", R.folder, "Opens a document.", C | Keys.O, p => _app.InteractiveOpen(null, false));
			OpenInNewWindow = A("Open in New Window...", R.window, "Opens a document in a new window.", Keys.None, p => _app.InteractiveOpen(null, true));
			Save = A("Save", R.disk_blue, "Saves the document.", C | Keys.S, p => _app.Save());
			SaveAs = A("Save As...", R.diskdrive, "Saves the document under another name.", Keys.F12, p => _app.SaveAs());
			// Built with V, so it is disabled unless the current view is a map view and its
			// CanPrint is true.
			Print = V("Print...", R.printer_large, "Prints the workspace or the current map.", C | Keys.P, v => v.Print(), v => v.CanPrint);
			// Close goes through the window's InteractiveExit, which keeps the save prompt; Exit
			// asks every open window in turn through ExitAll.
			Close = A("Close", null, "Closes this window.", C | Keys.W, p => _gui.InteractiveExit());
			Exit = A("Exit", null, "Closes every window.", Keys.None, p => ExitAll());

			// Edit
			Undo = A("Undo", R.undo1, "Takes back the last change.", C | Keys.Z, p => cm.Undo(), () => cm.CanUndo);
			// Undo and Redo use A, not V, so their enabled state follows the command manager
			// whatever kind of view is current.
			Redo = A("Redo", R.redo2, "Makes the last change taken back again.", C | Keys.Y, p => cm.Redo(), () => cm.CanRedo);
			Cut = V("Cut Branch", R.cut, "Moves the selected box and the boxes below it to the clipboard.", Keys.None, v => v.Cut(), v => v.CanCut);
			// Enabled while a box's text is being edited even if CanCut is false, so Ctrl+X also
			// works on typed text; Copy and Paste below do the same.
			CutSelection = V("Cut", R.cut1, "Moves the selected text or box to the clipboard.", C | Keys.X, v => v.CutSelection(), v => v.InEditMode || v.CanCut);
			Copy = V("Copy Branch", R.copy, "Copies the selected box and the boxes below it.", Keys.None, v => v.Copy(), v => v.CanCopy);
			CopySelection = V("Copy", R.copy, "Copies the selected text or box.", C | Keys.C, v => v.CopySelection(), v => v.InEditMode || v.CanCopy);
			Paste = V("Paste", R.paste1, "Puts the clipboard's boxes under the selected box, or as new maps.", C | Keys.V, v => v.Paste(), v => v.InEditMode || v.CanPaste);
			PasteBelow = V("Paste Below", R.paste1, "Puts the clipboard's boxes after the selected box.", Keys.None, v => v.PasteBelow(), v => v.CanPasteBelow);
			Delete = V("Delete Branch", R.delete_icon, "Deletes the selected box and the boxes below it.", Keys.None, v => v.Delete(), v => v.CanDelete);
			// Shares CanDelete with Delete; the two differ only in what the view's method does
			// with the boxes below.
			DeleteSelection = V("Delete", R.delete_icon, "Deletes the selected box; the boxes below it move up.", Keys.None, v => v.DeleteSelection(), v => v.CanDelete);
			DeleteAll = V("Delete All", R.clear_all02c, "Deletes every map.", Keys.None, v => v.DeleteAll(), v => v.CanDeleteAll);
			Detach = V("Detach from Parent", null, "Makes the selected branch a map of its own.", Keys.None, v => v.Detach(), v => v.CanDetach);
			TrimCurrentMap = V("Trim", R.trim, "Deletes the empty boxes of the current map.", Keys.None, v => v.TrimCurrentMap(), v => v.CanTrim);
			// No enabled test is given, so V enables it whenever a map view is current; running it
			// flips AutoTrim and its checked state reads the same flag.
			AutoTrim = V("Auto Trim", null, "Trims the map each time you finish typing in a box.", Keys.None, v => v.AutoTrim = !v.AutoTrim, null, v => v.AutoTrim);
			ShowHyperlinkEditor = V("Hyperlink...", R.Hyperlink, "Links the selected box to a web page or a file.", C | Keys.K, v => _gui.ShowHyperlinkEditor(), v => v.CanChangeBox);
			CheckSpelling = V("Spelling", R.Spelling, "Checks the spelling of the boxes of the current map.", Keys.F7, v => v.CheckSpelling(), v => v.CanCheckSpelling);
			LockHeading = V("Lock Text", null, "Locks or unlocks the text of the selected box.", Keys.None, v => v.LockHeading(), v => v.CanLockHeading, v => v.IsHeadingLocked);
			// The parameter must be an ItemOptions, the clicked item's Tag; the action has no
			// shortcut, so ProcessShortCutKey never runs it with a null parameter.
			ChangeBoxTo = A("Change Box", null, "Changes the type of the selected box.", Keys.None, p => CurrentFernView.ChangeBoxTo(((Ixrorio.GUI.ItemOptions)p).Flavor), () => Has(v => v.CanChangeBox));
			SetTint = A("Tint", null, "Tints the selected box.", Keys.None, null);
			// Enabled whenever a map view is current; checked while the workspace is locked.
			ToggleWorkspaceLock = V("Reader Mode", null, "Locks the whole workspace against changes, or unlocks it.", Keys.None, v => v.ToggleWorkspaceLock(), null, v => v.IsWorkspaceLocked);
			InsertImage = V("Insert Image...", R.InsertImage, "Shows an image file in the selected box.", Keys.None, v => v.InsertImage(), v => v.CanChangeBox);
			// Checked also requires CanChangeImage, so neither image size shows checked when the
			// selection cannot change its image.
			SetImageToThumbnail = V("Thumbnail", null, "Shows the box's image small.", Keys.None, v => v.SetImageToThumbnail(), v => v.CanChangeImage, v => v.CanChangeImage && v.SelectedImageDisplay == ImageDisplay.Thumbnail);
			SetImageToBoxWidth = V("Box Width", null, "Shows the box's image as wide as the box.", Keys.None, v => v.SetImageToBoxWidth(), v => v.CanChangeImage, v => v.CanChangeImage && v.SelectedImageDisplay == ImageDisplay.BoxWidth);
			ClearNodeImage = V("Remove Image", null, "Removes the selected box's image.", Keys.None, v => v.ClearNodeImage(), v => v.CanChangeImage);
			CreateNote = V("Note", null, "Adds a note map.", Keys.None, v => v.CreateNote(), v => v.CanNewMap);
			// The parameter must be a boxed NodeFlavor; the cast throws on anything else.
			NewMap = A("New Map", null, "Adds a map whose top box is of that kind.", Keys.None, p => CurrentFernView.NewMap((NodeFlavor)p), () => Has(v => v.CanNewMap));
			AddNote = V("Add Note", null, "Adds a note to the selected box.", Keys.None, v => v.AddNote(), v => v.CanAddNote);

			// Pictures
			CopyAsImage = V("Copy as Image", R.copyasimage, "Copies the selected branch, else the workspace, as a picture.", Keys.None, v => v.CopyAsImage(), v => v.CanPrint);
			// Workspace and map pictures are gated by CanPrint, while branch and box pictures need
			// CanCopySelectionAsImage.
			CopyWorkspaceAsImage = V("Copy Workspace as Image", null, "Copies all maps as a picture.", Keys.None, v => v.CopyWorkspaceAsImage(), v => v.CanPrint);
			CopyMapAsImage = V("Copy Map as Image", null, "Copies the current map as a picture.", Keys.None, v => v.CopyMapAsImage(), v => v.CanPrint);
			CopyBranchAsImage = V("Copy Branch as Image", null, "Copies the selected branch as a picture.", Keys.None, v => v.CopyBranchAsImage(), v => v.CanCopySelectionAsImage);
			CopyBoxAsImage = V("Copy Box as Image", null, "Copies the selected box as a picture.", Keys.None, v => v.CopyBoxAsImage(), v => v.CanCopySelectionAsImage);
			CopyWorkspaceAsBitmap = V("Copy Workspace as Bitmap", null, "Copies all maps as a bitmap.", Keys.None, v => v.CopyWorkspaceAsBitmap(), v => v.CanPrint);
			CopyMapAsBitmap = V("Copy Map as Bitmap", null, "Copies the current map as a bitmap.", Keys.None, v => v.CopyMapAsBitmap(), v => v.CanPrint);
			CopyBranchAsBitmap = V("Copy Branch as Bitmap", null, "Copies the selected branch as a bitmap.", Keys.None, v => v.CopyBranchAsBitmap(), v => v.CanCopySelectionAsImage);
			CopyBoxAsBitmap = V("Copy Box as Bitmap", null, "Copies the selected box as a bitmap.", Keys.None, v => v.CopyBoxAsBitmap(), v => v.CanCopySelectionAsImage);

			// View
			ZoomToFitWorkspace = V("Fit Workspace", R.zoom_workspace_icon, "Zooms to show all maps.", C | Keys.D0, v => v.ZoomToFitWorkspace(), v => v.CanZoom);
			ZoomToFitMap = V("Fit Map", R.zoom_map_icon, "Zooms to show the current map.", Keys.None, v => v.ZoomToFitMap(), v => v.CanZoom);
			ZoomToFitPage = V("Fit Pages", R.zoom_page_icon, "Zooms to show the pages a print would have.", Keys.None, v => v.ZoomToFitPage(), v => v.CanPrint);
			// Shortcuts are Ctrl with the plus and minus keys of the main keyboard.
			ZoomStepIn = V("Zoom In", null, "Zooms in a step.", C | Keys.Oemplus, v => v.ZoomStepIn(), v => v.CanZoom);
			ZoomStepOut = V("Zoom Out", null, "Zooms out a step.", C | Keys.OemMinus, v => v.ZoomStepOut(), v => v.CanZoom);
			PanUpWithSelection = V("Pan Up", R.arrow_up_blue1, "Moves the view up.", Keys.None, v => v.PanUpWithSelection(), v => v.CanZoom);
			PanDownWithSelection = V("Pan Down", R.arrow_down_blue2, "Moves the view down.", Keys.None, v => v.PanDownWithSelection(), v => v.CanZoom);
			PanLeftWithSelection = V("Pan Left", R.nav_left_green1, "Moves the view left.", Keys.None, v => v.PanLeftWithSelection(), v => v.CanZoom);
			PanRightWithSelection = V("Pan Right", R.nav_right_green1, "Moves the view right.", Keys.None, v => v.PanRightWithSelection(), v => v.CanZoom);
			NextMap = V("Next Map", R.play_green, "Selects and shows the next map.", Keys.None, v => v.NextMap(), v => v.CanNextMap);
			// Built with A, so full screen can be toggled whatever view is current.
			FullScreenToggle = A("Full Screen", null, "Hides the panels and the ribbon for the most room, or shows them again.", Keys.F11, p => _gui.FullScreenToggle());
			Find = A("Find", R.find_text, "Finds boxes by their text.", C | Keys.F, p => _gui.ShowFind());
			// Like radio buttons, each of these three is checked only while Overview equals its
			// own value.
			SetMapOverviewOn = V("On", null, "Always shows the overview of the workspace.", Keys.None, v => v.SetMapOverviewOn(), null, v => v.Overview == MapOverview.On);
			SetMapOverviewOff = V("Off", null, "Never shows the overview.", Keys.None, v => v.SetMapOverviewOff(), null, v => v.Overview == MapOverview.Off);
			SetMapOverviewAuto = V("Auto", null, "Shows the overview when the workspace does not fit.", Keys.None, v => v.SetMapOverviewAuto(), null, v => v.Overview == MapOverview.Auto);
			ShowHideLockedHeadings = V("Locked Marks", R.locked_headings, "Shows or hides the mark of boxes whose text is locked.", Keys.None, v => v.ShowHideLockedHeadings(), null, v => v.ShowLockedHeadings);
			ShowMapReferences = V("Map References", null, "Shows or hides the map numbers and box references.", Keys.None, v => v.ShowMapReferences(), null, v => v.MapReferencesShown);
			ResetUserPreferences = A("Reset Layout", R.preferences_small, "Puts the window, panels and ribbon back as they were at first.", Keys.None, p => ResetPreferences());

			// Show and hide, layouts
			HideChildren = V("Hide Children", null, "Hides the boxes below the selected box.", Keys.None, v => v.HideChildren(), v => v.CanShowHide, v => v.CanShowHide && v.SelectedChildrenDisplay == ChildrenDisplay.Hidden);
			// Each of the three children displays is checked only while the selected box uses that
			// display and can be shown or hidden.
			ShowChildren = V("Show Children", null, "Shows the boxes below the selected box.", Keys.None, v => v.ShowChildren(), v => v.CanShowHide, v => v.CanShowHide && v.SelectedChildrenDisplay == ChildrenDisplay.Shown);
			FoldChildren = V("Fold Children", null, "Shows the boxes below the selected box small.", Keys.None, v => v.FoldChildren(), v => v.CanShowHide, v => v.CanShowHide && v.SelectedChildrenDisplay == ChildrenDisplay.Folded);
			ShowNextLevel = V("Show Next Level", null, "Shows one level below the selected box.", Keys.None, v => v.ShowNextLevel(), v => v.CanShowHide);
			ShowNextTwoLevel = V("Show Next Two Levels", null, "Shows two levels below the selected box.", Keys.None, v => v.ShowNextTwoLevel(), v => v.CanShowHide);
			ShowNextThreeLevel = V("Show Next Three Levels", null, "Shows three levels below the selected box.", Keys.None, v => v.ShowNextThreeLevel(), v => v.CanShowHide);
			ShowAll = V("Show All Levels", null, "Shows every box below the selected box.", Keys.None, v => v.ShowAll(), v => v.CanShowHide);
			Minimize = V("Minimize", null, "Shrinks the selected box, or gives it back its size.", Keys.None, v => v.Minimize(), v => v.CanMinimize, v => v.IsMinimized);
			// L adds " Layout" to the text: "Normal" becomes "Normal Layout", and the tooltip
			// becomes "Normal Layout|Shows the whole map.".
			LayoutNormal = L("Normal", R.show_normal_icon, "Shows the whole map.", MapLayout.Normal, v => v.LayoutNormal());
			LayoutShowParent = L("Parent", null, "Shows only the selected box and its parent.", MapLayout.ShowParent, v => v.LayoutShowParent());
			LayoutShowChildren = L("Children", null, "Shows only the selected box and its children.", MapLayout.ShowChildren, v => v.LayoutShowChildren());
			LayoutShowAncestors = L("Ancestors", null, "Shows only the selected box and the boxes above it.", MapLayout.ShowAncestors, v => v.LayoutShowAncestors());
			LayoutShowDescendants = L("Descendants", null, "Shows only the selected branch.", MapLayout.ShowDescendants, v => v.LayoutShowDescendants());
			LayoutShowParentAndChildren = L("Parent and Children", null, "Shows only the selected box, its parent and its children.", MapLayout.ShowParentAndChildren, v => v.LayoutShowParentAndChildren());
			LayoutShowFamily = L("Family", null, "Shows only the selected box's parent, the box and its siblings, and its children.", MapLayout.ShowFamily, v => v.LayoutShowFamily());
			LayoutCompact = L("Compact", R.show_compress_icon, "Shows the map with narrower boxes and gaps.", MapLayout.Compact, v => v.LayoutCompact());

			// Panels: each toggle is checked while its panel shows.
			DisplayTemplatePanelToggle = A("Templates", null, "Shows or hides the template panel.", Keys.None, p => _gui.ShowBuildPanel(_leftPanel = !_leftPanel), null, () => _leftPanel);
			// The assignment flips the flag and passes its new value: with _rightPanel false, it
			// becomes true and ShowTextPanel(true) runs.
			DisplayPanelRightToggle = A("Output", null, "Shows or hides the Explore, Text Outline and Scratchpad panel.", Keys.None, p => _gui.ShowTextPanel(_rightPanel = !_rightPanel), null, () => _rightPanel);

			// Background, print and page layout
			ChooseBackgroundImage = V("Choose Background...", R.folder_image, "Shows an image file behind the maps.", Keys.None, v => v.ChooseBackgroundImage(), v => v.CanChooseBackgroundImage);
			SetBackgroundImage = V("Background from Selection", R.selection_background_image, "Shows the selected box's image behind the maps.", Keys.None, v => v.SetBackgroundImage(), v => v.CanChangeImage);
			ClearBackgroundImage = V("Clear Background", null, "Removes the image behind the maps.", Keys.None, v => v.ClearBackgroundImage(), v => v.CanChangeBackgroundImage);
			// The parameter is cast to int, as a slider passes its value; it must not be null.
			SetBackgroundImageVisibility = A("Background Visibility", null, "Fades the image behind the maps.", Keys.None, p => CurrentFernView.SetBackgroundImageVisibility((int)p), () => Has(v => v.CanChangeBackgroundImage));
			// A takes no value getter, so it is attached afterwards; null without a map view
			// leaves the bound slider showing no value.
			SetBackgroundImageVisibility.ValueOf = () => CurrentFernView == null ? null : (object)CurrentFernView.BackgroundImageVisibility;
			PrintPageSetup = V("Page Setup...", R.print_setup, "Sets the paper, orientation and margins.", Keys.None, v => v.PrintPageSetup());
			PrintPagePreviewToggle = V("Show Pages", R.show_page_icon, "Outlines the pages of the print on the canvas.", Keys.None, v => v.PrintPagePreviewToggle(), null, v => v.PagePreview);
			PrintPortrait = V("Portrait", R.portrait, "Prints on upright pages.", Keys.None, v => v.PrintPortrait(), null, v => !v.IsLandscape);
			PrintLandscape = V("Landscape", R.landscape, "Prints on wide pages.", Keys.None, v => v.PrintLandscape(), null, v => v.IsLandscape);
			PrintRangeWorkspace = V("Workspace", R.page_layout_all, "Prints all maps.", Keys.None, v => v.PrintRangeWorkspace(), null, v => !v.PrintsMap);
			PrintRangeMap = V("Current Map", R.page_layout_map, "Prints only the current map.", Keys.None, v => v.PrintRangeMap(), null, v => v.PrintsMap);
			// Enabled whenever any map view is current; the parameter must be a boxed PrintZoom.
			PrintSetZoom = A("Print Zoom", null, "Sets the size of the print.", Keys.None, p => CurrentFernView.PrintSetZoom((PrintZoom)p), () => Has(v => true));
			// Reports the current print zoom to the bound control, or null when no map view is
			// current.
			PrintSetZoom.ValueOf = () => CurrentFernView == null ? null : (object)CurrentFernView.PrintZoom;
			PrintMultiPageGuides = V("Page Guides", null, "Frames and numbers each page of a print of several pages.", Keys.None, v => v.PrintMultiPageGuides(), null, v => v.MultiPageGuides);

			// Export
			ExportAsBundle = V("Export Bundle...", null, "Saves the document with its pictures as a zip, or mails it.", Keys.None, v => _gui.ShowWebBundleExportWizard(), v => v.CanPrint);
			ExportAsImage = V("Export Image...", R.copyasimage, "Saves the workspace as a picture file.", Keys.None, v => _gui.ShowImageExportWizard(), v => v.CanPrint);
			// The lambdas read the SaveTextOutline property at run time, so setting it after
			// construction enables the action with no other step.
			ExportAsTextOutline = A("Export Text Outline...", R.text, "Saves the text outline of the maps to a file.", Keys.None, p => SaveTextOutline(), () => SaveTextOutline != null);

			// Help and licence
			ShowWebsiteHome = A("Home Page", R.logo_ixrorio, "Opens the product's web site.", Keys.None, p => ProcessStarter.OpenURL(ProductLinks.HomePage));
			// F1 opens the support pages.
			ShowSupportPage = A("Support", R.hSupport_icon2, "Opens the support pages.", Keys.F1, p => ProcessStarter.OpenURL(ProductLinks.SupportPage));
			ShowFeedbackPage = A("Feedback", R.hFeedback_icon2, "Tells us what you think.", Keys.None, p => ProcessStarter.OpenURL(ProductLinks.FeedbackPage));
			ShowPurchasePage = A("Purchase", R.hPurchase_icon1, "Buys a licence.", Keys.None, p => ProcessStarter.OpenURL(ProductLinks.PurchasePage));
			ShowActivationPage = A("Activate", R.hActivate_icon, "Activates your licence.", Keys.None, p => _gui.ShowActivationDialog());
			ShowAboutBox = A("About", R.about_icon, "Shows the version and licence.", Keys.None, p => OpenAboutBox(), () => OpenAboutBox != null);
			CheckForLatestVersion = A("Check for Updates", R.irkickflash, "Asks whether a newer version exists.", Keys.None, p => LatestVersionCheckerService.Check(LatestVersionCheckerService.SHOW_IF_LATEST, true));

			// Output panel
			ResetScratchpadText = A("Reset", null, "Puts back the scratchpad's first text.", Keys.None, p => _gui.SetScratchpadText(DefaultScratchpadText),
				() => DefaultScratchpadText != null && _gui.GetScratchpadText() != DefaultScratchpadText);
			// Clear is always enabled, while Reset above is enabled only once
			// DefaultScratchpadText is set and the scratchpad holds other text.
			ClearScratchpadText = A("Clear", R.clear_all02c, "Empties the scratchpad.", Keys.None, p => _gui.SetScratchpadText(""));
			// Enabled only once the window has set CopyTextOutline.
			TextOutlineCopyAll = A("Copy All", R.copy, "Copies the whole text outline.", Keys.None, p => CopyTextOutline(), () => CopyTextOutline != null);

			// GetFields() returns public instance fields, and the exact type test picks the Action
			// fields; these are the actions declared above.
			foreach (FieldInfo f in GetType().GetFields().Where(f => f.FieldType == typeof(Action)))
			{
				Action a = (Action)f.GetValue(this);
				// The field name, e.g. "Save" for the Save field.
				a.ActionName = f.Name;
				// Set before the job runs, so if the job throws, LastAction still names it;
				// Executed is not raised then, so RefreshAll is skipped.
				a.Executing += delegate { LastAction = a; };
				a.Executed += delegate
				{
					// After any run, every action refreshes: after Undo, for example, the Redo
					// control shows its new enabled state.
					RefreshAll();
				};
				_all.Add(a);
			}
			// The app's request to refresh all actions ends in the same RefreshAll.
			app.RefreshAllActions += delegate { RefreshAll(); };
			app.SelectionChanged += RefreshAll;
		}

		/// <summary>Binds the window's controls to the actions.</summary>
		public UIActionList UIActionList { get; private set; }
		/// <summary>The scratchpad's first text, which ResetScratchpadText puts back and a document does not save.</summary>
		public string DefaultScratchpadText { get; set; }
		/// <summary>The action run last, or running (for error reports); null before the first.</summary>
		public Action LastAction { get; private set; }
		/// <summary>The current view when it is a map view, else null.</summary>
		public FernView CurrentFernView { get { return _app.CurrentView as FernView; } }

		// The window's jobs that are not reached through IGui; their actions are enabled once set.
		/// <summary>Shows the About box.</summary>
		public System.Action OpenAboutBox { get; set; }
		/// <summary>Copies the whole text outline to the clipboard.</summary>
		public System.Action CopyTextOutline { get; set; }
		/// <summary>Saves the text outline to a file the user picks.</summary>
		public System.Action SaveTextOutline { get; set; }

		/// <summary>Brings every action's controls in step.</summary>
		public void RefreshAll()
		{
			// Update only raises Updated; bound controls then read Enabled, Checked and Value,
			// which ask the view or app again.
			foreach (Action a in _all)
				a.Update();
		}

		/// <summary>Nothing to do: this edition has no evaluation buttons whose tooltips follow the selected box.</summary>
		public void RefreshEvaluationTooltips(INode node)
		{
		}

		/// <summary>
		/// These only test whether a key matches one of the listed shortcuts; the actions' enabled
		/// state is not checked.
		/// </summary>
		public bool IsFindActionKey(KeyEventArgs e) { return Is(e, Find); }
		public bool IsFileActionKey(KeyEventArgs e) { return Is(e, NewDocument, Open, OpenInNewWindow, Save, SaveAs, Print, Close, Exit); }
		public bool IsZoomOrHelpActionKey(KeyEventArgs e) { return Is(e, ZoomToFitWorkspace, ZoomStepIn, ZoomStepOut, FullScreenToggle, ShowSupportPage); }
		public bool IsEditOrUndoRedoActionKey(KeyEventArgs e) { return Is(e, Undo, Redo, CutSelection, CopySelection, Paste); }

		static bool Is(KeyEventArgs e, params Action[] actions)
		{
			// Actions without a shortcut hold Keys.None, so without the first test a None key
			// would match them; KeyData carries the modifiers, so Ctrl+Shift+S does not match
			// Ctrl+S.
			return e.KeyData != Keys.None && actions.Any(a => a.ShortcutKey == e.KeyData);
		}

		/// <summary>Runs the enabled action whose shortcut is the key pressed, and then the key goes no further.</summary>
		public void ProcessShortCutKey(KeyEventArgs e)
		{
			// Same None guard as Is; with no duplicate shortcuts above, at most one action
			// matches.
			Action a = e.KeyData == Keys.None ? null : _all.FirstOrDefault(x => x.ShortcutKey == e.KeyData);
			// An unknown key or a disabled action returns before SuppressKeyPress, so the key
			// still reaches the focused control.
			if (a == null || !a.Enabled)
				return;
			// Set before Execute, so the key is suppressed even if the job throws.
			e.SuppressKeyPress = true;
			a.Execute();
		}

		/// <summary>An action; its tooltip is "text|tip|shortcut".</summary>
		Action A(string text, Image image, string tip, Keys key, System.Action<object> run, Func<bool> enabled = null, Func<bool> isChecked = null)
		{
			// With a shortcut the tooltip has three parts, e.g. "Save|Saves the document.|" plus
			// Ctrl+S's text; without one it has two, and ParseTooltip leaves the footer empty.
			return new Action(run)
			{
				Text = text,
				Image = image,
				ShortcutKey = key,
				Tooltip = text + "|" + tip + (key == Keys.None ? "" : "|" + _keys.ConvertToString(key)),
				EnabledIf = enabled,
				CheckedIf = isChecked
			};
		}

		/// <summary>An action on the current map view, enabled only when there is one.</summary>
		Action V(string text, Image image, string tip, Keys key, System.Action<FernView> run, Func<FernView, bool> enabled = null, Func<FernView, bool> isChecked = null)
		{
			// The view is read when the action runs, not when it is built; Execute checks Enabled
			// first, whose Has test makes sure run gets a non-null view. With isChecked null,
			// CheckedIf stays null and the action is not Checkable.
			return A(text, image, tip, key, p => run(CurrentFernView), () => Has(enabled ?? (v => true)), isChecked == null ? null : (Func<bool>)(() => Has(isChecked)));
		}

		/// <summary>A layout of the current map, checked while the map has it.</summary>
		Action L(string text, Image image, string tip, MapLayout layout, System.Action<FernView> run)
		{
			// Enabled while the view can change layout; checked only while the map's CurrentLayout
			// is this layout.
			return V(text + " Layout", image, tip, Keys.None, run, v => v.CanLayout, v => v.CanLayout && v.CurrentLayout == layout);
		}

		/// <summary>
		/// Reads CurrentFernView once, so the null test and the query see the same view; with no
		/// map view the answer is false.
		/// </summary>
		bool Has(Func<FernView, bool> query)
		{
			FernView v = CurrentFernView;
			return v != null && query(v);
		}

		/// <summary>Closes the windows one after the other, until one stays open (its save was cancelled).</summary>
		void ExitAll()
		{
			// The loop walks the array taken before any window closes; a fresh list is fetched
			// after each close.
			IInstanceManager m = _app.InstanceManager;
			foreach (IInstance i in m.GetOpenInstances())
			{
				i.Gui.InteractiveExit();
				// The window is still open, so its close was cancelled; the remaining windows are
				// left open.
				if (m.GetOpenInstances().Contains(i))
					return;
			}
		}

		void ResetPreferences()
		{
			// Every value is set on the shared preferences first; ApplyUserPreferences then
			// applies them to this window in one step.
			IUserPreferences u = _app.InstanceManager.UserPreferences;
			u.ResetFormSize();
			u.WindowState = (int)FormWindowState.Normal;
			// The two panels and the ribbon all end up expanded.
			u.PanelLeftExpanded = u.PanelRightExpanded = u.TopRibbonExpanded = true;
			// The right panel goes back to the same width that AdjustPanelWidth in the window uses
			// as its minimum.
			u.PanelRightWidth = UserPreferences.PANEL_RIGHT_WIDTH;
			u["PanelLeftWidth"] = null;
			_gui.ApplyUserPreferences(u);
		}
	}
}
