/*
 * Handles the main window's chrome around the workspace: it shows and hides the left and right
 * side panels, keeps their widths inside the form, drives the zoom track bar and the
 * press-and-hold zoom and pan buttons, runs the close sequence, and rebuilds the open-windows and
 * recent-files menus. Collapsed panel widths are kept in _leftPanelWidth and _rightPanelWidth and
 * restored on expand. _settingTrackBarZoom keeps the track bar and the view zoom from feeding back
 * into each other. _closing and _saveOnExit carry state between Exit, FormClosing and menu
 * rebuilding. InitZoomTimer and InitPanTimers must run before the zoom and pan buttons are used.
 */
using System;
using System.Windows.Forms;
using Ixrorio.Actions;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.Licensing;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.SimpleModel;
using Ixrorio.Views.Fern;
using Ixrorio.AppAndViews;
using Ixrorio.App;

namespace Ixrorio.GUI {
	public partial class FormMainRibbon :
		global::DevComponents.DotNetBar.Office2007RibbonForm, IGui, IWin32Window
	{
        #region IGUI implementation

        /// <summary>
        /// A new PrintDialogs object is created on every call; none is cached on the form.
        /// </summary>
        public Ixrorio.AppAndViews.Interfaces.IPrintDialogs
            GetPrintDialogs()
        {
            return new PrintDialogs();
        }

        #endregion

        #region Show/hide panels, menus etc.

        #region Panels

		/// <summary>
		/// A hidden panel counts as zero width whatever its Width property holds, so the layout
		/// checks below only account for panels the user can see.
		/// </summary>
		private int VisibleWidth(System.Windows.Forms.Panel p)
		{
			if (! p.Visible) return 0;
			else return p.Width;
		}

        public void ShowBuildPanel(bool show)
        {
            ToggleHidingOfPanel(show, this.ESplitter_Left, this.P_Left);
            BI_ShowPanelLeft.Checked = !show;
        }

        /// <summary>
        /// The panel is shown or hidden first, then BuildPanel is asked to open the named section;
        /// the open request is made even when show is false.
        /// </summary>
        public void ShowBuildPanel(bool show, string panelToOpen, bool closeOthers)
        {
            this.ShowBuildPanel(show);
            BuildPanel.OpenPanel(panelToOpen, closeOthers);
        }

        public void ShowTextPanel(bool show)
        {
            ToggleHidingOfPanel(show, this.ESplitter_Right, this.P_Right);
            BI_ShowPanelRight.Checked = !show;
        }

        /// <summary>
        /// Same order as the build-panel overload: the visibility change happens before the tab is
        /// selected.
        /// </summary>
        public void ShowTextPanel(bool show, string tabToOpen)
        {
            ShowTextPanel(show);
            OutputPanel.SelectTab(tabToOpen);
        }

        /// <summary>
        /// Does nothing when the splitter is already in the requested state, so repeated calls with
        /// the same value leave layout and resize handlers untouched.
        /// </summary>
        private void ToggleHidingOfPanel(bool show, DevComponents.DotNetBar.ExpandableSplitter splitter, Panel panel)
        {
            if (splitter.Expanded != show)
            {
                panel.SuspendLayout();

                // We must prevent these events from modifying the widths
                // of the list.
                this.P_Left.Resize -=
                    new EventHandler(this.PanelLeft_Resize);
                // Both resize handlers are detached, not only the one for the panel being toggled,
                // because each calls AdjustPanelWidth, which can resize the opposite panel as
                // well.
                this.P_Right.Resize -=
                    new EventHandler(this.P_Right_Resize);

                // The splitter is made visible before Expanded changes, then its visibility is set
                // to match show, so a collapsed panel ends with a hidden splitter.
                splitter.Visible = true;
                splitter.Expanded = show;
                splitter.Visible = show;

                // Handlers are reattached before ResumeLayout, so any Resize raised by the resumed
                // layout pass reaches AdjustPanelWidth again.
                this.P_Left.Resize += new EventHandler(this.PanelLeft_Resize);
                this.P_Right.Resize += new EventHandler(this.P_Right_Resize);

                panel.ResumeLayout();
            }
        }

        /// <summary>
        /// The remembered-width field is passed by ref so the shared handler can either store or
        /// restore it.
        /// </summary>
        private void ESplitter_Left_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            OnPanelExpandedChanged(true, ref _leftPanelWidth);
        }

        private void ESplitter_Right_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            OnPanelExpandedChanged(false, ref _rightPanelWidth);
        }

        /// <summary>
        /// w is the panel's remembered width. On collapse the current width is saved into it and
        /// the panel set to 0; on expand the saved width is put back. A 250-pixel left panel that
        /// collapses sets _leftPanelWidth to 250 and P_Left.Width to 0, and re-expanding gives it
        /// 250 again.
        /// </summary>
        private void OnPanelExpandedChanged(bool leftPanel, ref int w)
        {
            DevComponents.DotNetBar.ExpandableSplitter es;
            Panel p;
            if (leftPanel)
            {
                es = ESplitter_Left;
                p = P_Left;
            }
            else
            {
                es = ESplitter_Right;
                p = P_Right;
            }

            // This method is called when the panel expansion has changed.
            // We need to know whether that change was made by
            // dragging the splitter or hitting the ButtonItem for
            // toggling panel visibility.  In the latter case we
            // have to sync the panel visibility.
            UpdateDisplayPanelToggle(leftPanel);

            if (es.Expanded)
            {
                p.Width = w;
            }
            else
            {
                w = p.Width;
                p.Width = 0;
            }

            // The left-hand panel may have shrunk enough
            // for us to need to make the right-hand
            // panel smaller.
            AdjustPanelWidth(!leftPanel);
        }

		/// <summary>
		/// The left panel is paired with DisplayTemplatePanelToggle and the right with
		/// DisplayPanelRightToggle; the action runs only when its Checked state disagrees with the
		/// splitter.
		/// </summary>
		private void UpdateDisplayPanelToggle(bool leftPanel)
		{
			Ixrorio.Actions.Action a;
			global::DevComponents.DotNetBar.ExpandableSplitter es;
			if (leftPanel)
			{
				a = ActionManager.DisplayTemplatePanelToggle;
				es = ESplitter_Left;
			}
			else
			{
				a = ActionManager.DisplayPanelRightToggle;
				es = ESplitter_Right;
			}

			if (a.Checked != es.Expanded)
            {
                a.Execute();
            }
		}

        /// <summary>
        /// Returns an empty string while the scratchpad still holds the default text; otherwise one
        /// SetScratchpadText line with the quoted text, wrapped in CRLF pairs, for a persisted
        /// script.
        /// </summary>
        public string ToPersistance()
        {
            string p = "";
            string scratchpadText = GetScratchpadText();
            if (scratchpadText != this.ActionManager.DefaultScratchpadText)
                p = String.Format("\r\nSetScratchpadText({0})\r\n",
                    Ixrorio.AppAndViews.Constants.QuoteText(GetScratchpadText()));

            return p;
        }

        /// <summary>
        /// The editor is shown modally, so this call returns only after it closes.
        /// </summary>
        public void ShowHyperlinkEditor()
        {
            var a = (this.App.CurrentView as FernView);
            var b = new GUI.Forms.HyperlinkEditor(a);
            b.ShowDialog();
        }

		#endregion Panels

		#endregion Show/hide panels, etc.

		#region Closing etc.

		/// <summary>
		/// _closing is true during the save prompt so that RebuildRecentFileList skips rebuilding,
		/// and is left true afterwards only if the close goes ahead.
		/// </summary>
		private void FormMainRibbon_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			_closing = true;
			try
			{
				// Once the prompt has thrown, later close attempts skip it, so the form can still
				// close after a failing save check.
				if (! _exceptionOnClose)
				{
				// If save on exit requested, check with user.
				e.Cancel = e.Cancel || 
					(_saveOnExit && this.App.InstanceServices.InteractiveClose() == IxrorioDialogResult.Cancel);
				}
			}
			catch
			{
				// The failure is recorded for the next attempt and the exception passed on
				// unchanged.
				_exceptionOnClose = true;
				throw;
			}

			// e.Cancel may already have been set by another handler; the earlier OR keeps that,
			// and any cancellation leaves _closing false.
			_closing = e.Cancel ? false : true; 

			if (_closing)
			{
				// Runs only on a close that is not cancelled: the last-run stamp is written when
				// there is no license or the license has an expiry date, then preferences are
				// saved.
				if (License == null || License.HasExpiryDate) IxrorioLicense.UpdateLastRunStamp();

				// Save user preferences.
				SaveUserPreferences();
			}
		}

		/// <summary>
		/// Leaves _saveOnExit as it is, so FormClosing asks the user through InteractiveClose,
		/// unlike Exit.
		/// </summary>
		public void InteractiveExit()
		{
			this.Close();
		}

		/// <summary>
		/// Clearing _saveOnExit before Close means FormClosing never calls InteractiveClose.
		/// </summary>
		public void Exit()
		{
			_saveOnExit = false;
			this.Close();
		}

		#endregion Closing etc.

		#region Init zoom timer

		/// <summary>
		/// Creates the timer StartTimer depends on. Each tick is 100 ms, and MouseUp or MouseLeave
		/// on either zoom button stops it.
		/// </summary>
		private void InitZoomTimer()
		{
			_zoomTimer = new System.Windows.Forms.Timer();
			_zoomTimer.Tick += new EventHandler(_zoomTimer_Tick);
			_zoomTimer.Interval = 100;

            // Event handlers for zooming.
            BI_ZoomIn.MouseUp += StopTimer_EventHandler;
            BI_ZoomIn.MouseLeave += StopTimer_EventHandler;
            BI_ZoomIn.MouseDown += BI_ZoomIn_MouseDown;
            BI_ZoomOut.MouseUp += StopTimer_EventHandler;
            BI_ZoomOut.MouseLeave += StopTimer_EventHandler;
            BI_ZoomOut.MouseDown += BI_ZoomOut_MouseDown;

		}

		private void BI_ZoomIn_MouseDown(object sender, MouseEventArgs e)
		{
			StartTimer(1);
		}


		private void BI_ZoomOut_MouseDown(object sender, MouseEventArgs e)
		{
			StartTimer(-1);
		}

		/// <summary>
		/// Resets the elapsed time and sets the step to +1.5 or -1.5, which each later tick passes
		/// to RelativeZoom.
		/// </summary>
		private void StartTimer(int sign)
		{
			_zoomTime = 0;
			_zoomStep = sign*1.5f;
			_zoomTimer.Start();
		}

		private void StopTimer_EventHandler(object sender, EventArgs e)
		{
			_zoomTimer.Stop();
		}

		/// <summary>
		/// With a 100 ms interval the elapsed time reads 100, 200, 300 and then 400, so the first
		/// zoom happens on the fourth tick and then on every tick until the button is released or
		/// left.
		/// </summary>
		private void _zoomTimer_Tick(object sender, EventArgs e)
		{
			_zoomTime += _zoomTimer.Interval;
			// Do not respond immediately, because this would mean that zooming would
			// happen with a single mouse up, and we only want that to happen if
			// we were already dragging mouse for a bit.
			if (_zoomTime > 300)
			{
				Zoom(_zoomStep);
			}
		}

		/// <summary>
		/// Views other than FernView are left unzoomed.
		/// </summary>
		void Zoom(float step)
		{
			if (App.CurrentView is FernView)
			{
                App.CurrentView.RelativeZoom(step);
            }
		}

		#endregion Init zoom timer


		#region Zoom stuff.

		/// <summary>
		/// z is a fraction where 1 means 100%. Above 100 the localized huge text is used. Above
		/// 0.0495 the value is rounded to the nearest 0.05 and "0%" multiplies it by 100: 0.87
		/// becomes round(17.4)/20 = 0.85, shown as "85%". Anything smaller shows the localized tiny
		/// text.
		/// </summary>
		string ToPercentString(float z)
		{
			string percentage = "";
			if (z > 100)
			{
				percentage = Ixrorio.AppAndViews.Interfaces.LocalizedString.huge;
			}
			else if (Math.Abs(z) > 0.0495)
			{
				// Round the value to the nearest 5%
				z = (float)Math.Round(z * 20) / 20;
				percentage = z.ToString("0%");
			}
			else
			{
				percentage = Ixrorio.AppAndViews.Interfaces.LocalizedString.tiny;
			}
			return percentage;
		}

		/// <summary>
		/// The track bar is enabled only when there is a current view and the workspace is not
		/// empty. Its position is the inverse of TBar_Zoom_Scroll's zoom = 1.15^(value/2), that is
		/// value = 2·log(zoom)/log(1.15). Zoom 2.0 gives 2·0.693/0.140 ≈ 9.92, rounded to 10, then
		/// clamped to the bar's range.
		/// </summary>
		void RefreshZoomControls()
		{
			TBar_Zoom.Enabled = App.CurrentView != null &&
				! App.IsWorkspaceEmpty;
			if (App.CurrentView is FernView)
			{
				float zoom = (App.CurrentView as FernView).Canvas.Transform.Zoom;
				L_ZoomPercentage.Text = ToPercentString(zoom);
				// Skipped while TBar_Zoom_Scroll is applying the bar's own value, so the refresh
				// it triggers does not write a rounded value back into the bar mid-drag.
				if (! _settingTrackBarZoom)
				{
					// Zoom scales exponentially with the track bar,
					// so we need to take the log to be able to reverse
					// the process.
					int n = (int)Math.Round(
						2*(Math.Log(zoom) / Math.Log(1.15)));
					TBar_Zoom.Value = Math.Min(Math.Max(
						n, TBar_Zoom.Minimum), TBar_Zoom.Maximum);
				}
			}
		}

		/// <summary>
		/// Stores the bar value at the start of a drag; TBar_Zoom_MouseUp resets it to 0.
		/// </summary>
		private void TBar_Zoom_MouseDown(object sender, MouseEventArgs e)
		{
			this.zoomValue = this.TBar_Zoom.Value;
		}

		/// <summary>
		/// Maps the bar value to zoom exponentially: value 0 gives 1.0, value 4 gives 1.15² =
		/// 1.3225, about 132%, and negative values zoom out. The flag around the call stops
		/// RefreshZoomControls from moving the bar during the refresh.
		/// </summary>
		private void TBar_Zoom_Scroll(object sender, EventArgs e)
		{
			_settingTrackBarZoom = true;
			if (this.App.CurrentView != null)
			{
				this.App.CurrentView.SetZoom(
					(float)Math.Pow(1.15,TBar_Zoom.Value/2.0));
                this.App.GetIMasterApp().OnRefreshAll(false);
			}
			_settingTrackBarZoom = false;
		}

		private void TBar_Zoom_MouseUp(object sender, MouseEventArgs e)
		{
            FocusCanvasControl();
            // indicate that drag operation is complete and that value wasn't another wheel click
            zoomValue = 0;
		} 

		#endregion Zoom stuff.


		#region Open Windows menu.

		/// <summary>
		/// Rebuilt from scratch each time: one item per open instance, with only the instance whose
		/// Gui is this form checked.
		/// </summary>
		private void RebuildInstanceWindowMenu()
		{
			this.BI_OpenWindows.SubItems.Clear();
			IInstance[] a = App.InstanceManager.GetOpenInstances();
			foreach (IInstance i in a)
			{
				string title = i.WindowsShortTitle;
				InstanceSelectorButtonItem b = new InstanceSelectorButtonItem(title, i);
                if (i.Gui == this)
                    b.Checked = true;
				BI_OpenWindows.SubItems.Add(b);
			}
		}

		#endregion Open Windows menu.

		#region Recently used files menu.

		/// <summary>
		/// Skipped while the form is closing. Files no longer on disk are culled before the loop,
		/// so the numbering starting at 1 runs without gaps.
		/// </summary>
		private void RebuildRecentFileList(DevComponents.DotNetBar.BaseItem baseItem)
		{
            if (!this._closing)
            {
                baseItem.SubItems.Clear();

                var fileList = Preferences.RecentlyUsedFiles;
                fileList.CullNonExistentFiles();

                for (int i = 0; i < fileList.Count; i++)
                {

                    DevComponents.DotNetBar.SuperTooltipInfo sti = new DevComponents.DotNetBar.SuperTooltipInfo();
                    sti.BodyText = fileList[i];
                    System.Drawing.SizeF size;
                    // A Graphics is created and disposed for each entry just to measure its path;
                    // the tooltip is then sized to the text plus 12 pixels in each direction.
                    using (System.Drawing.Graphics g = CreateGraphics())
                        size = g.MeasureString(fileList[i], STT_MainForm.DefaultFont);
                    sti.CustomSize = new System.Drawing.Size((int)(size.Width + 12), (int)(size.Height + 12));
                    RecentFileButtonItem b = new RecentFileButtonItem(fileList[i],
                        i + 1, this.App.InstanceServices);
                    STT_MainForm.SetSuperTooltip(b, sti);
                    baseItem.SubItems.Add(b);
                }
            }
		}

		#endregion Recently used files menu.

        private void RC_Top_Enter(object sender, EventArgs e)
        {

        }

        public void GiveFocus()
        {
            FocusCanvasControl();
        }

        /// <summary>
        /// Sets up one 25 ms timer per pan button, started on MouseDown and stopped on MouseUp or
        /// MouseLeave. The timers are locals kept alive by the handlers that capture them. Unlike
        /// zooming there is no initial delay, so the first pan comes after one interval. Each tick
        /// goes through TriggerAction, so a disabled pan action is skipped.
        /// </summary>
        private void InitPanTimers()
        {
            System.Windows.Forms.Timer _panUpTimer = new System.Windows.Forms.Timer();
            _panUpTimer.Tick += new EventHandler(delegate(object a, EventArgs c)
            {
                TriggerAction(ActionManager.PanUpWithSelection);
            });
            _panUpTimer.Interval = 25;
            BI_PanUp.MouseDown += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panUpTimer.Start();
            });
            BI_PanUp.MouseUp += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panUpTimer.Stop();
            });
            BI_PanUp.MouseLeave += new EventHandler(delegate(object a, EventArgs c)
            {
                _panUpTimer.Stop();
            });

            System.Windows.Forms.Timer _panDownTimer = new System.Windows.Forms.Timer();
            _panDownTimer.Tick += new EventHandler(delegate(object a, EventArgs c)
            {
                TriggerAction(ActionManager.PanDownWithSelection);
            });
            _panDownTimer.Interval = 25;
            BI_PanDown.MouseDown += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panDownTimer.Start();
            });
            BI_PanDown.MouseUp += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panDownTimer.Stop();
            });
            BI_PanDown.MouseLeave += new EventHandler(delegate(object a, EventArgs c)
            {
                _panDownTimer.Stop();
            });

            System.Windows.Forms.Timer _panLeftTimer = new System.Windows.Forms.Timer();
            _panLeftTimer.Tick += new EventHandler(delegate(object a, EventArgs c)
            {
                TriggerAction(ActionManager.PanLeftWithSelection);
            });
            _panLeftTimer.Interval = 25;
            BI_PanLeft.MouseDown += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panLeftTimer.Start();
            });
            BI_PanLeft.MouseUp += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panLeftTimer.Stop();
            });
            BI_PanLeft.MouseLeave += new EventHandler(delegate(object a, EventArgs c)
            {
                _panLeftTimer.Stop();
            });

            System.Windows.Forms.Timer _panRightTimer = new System.Windows.Forms.Timer();
            _panRightTimer.Tick += new EventHandler(delegate(object a, EventArgs c)
            {
                TriggerAction(ActionManager.PanRightWithSelection);
            });
            _panRightTimer.Interval = 25;
            BI_PanRight.MouseDown += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panRightTimer.Start();
            });
            BI_PanRight.MouseUp += new MouseEventHandler(delegate(object a, MouseEventArgs c)
            {
                _panRightTimer.Stop();
            });
            BI_PanRight.MouseLeave += new EventHandler(delegate(object a, EventArgs c)
            {
                _panRightTimer.Stop();
            });
        }

        /// <summary>
        /// Gracefully attempts to use an action, which may be disabled.
        /// </summary>
        private void TriggerAction(Ixrorio.Actions.Action a)
        {
            if (a.Enabled) a.Execute();
        }

        protected void SetAction(global::DevComponents.DotNetBar.CheckBoxItem ci, Ixrorio.Actions.Action action)
        {
            ActionManager.UIActionList.SetAction(ci, action, false);
        }

        protected void Slider_ValueChanged(object sender, EventArgs e)
        {
            (sender as DevComponents.DotNetBar.Controls.Slider).Refresh();
        } 
        
        /// <summary>
        /// After this P_View is empty, and FocusCanvasControl finds no control to focus.
        /// </summary>
        public void CloseAllViews()
        {
            P_View.Controls.Clear();
        }

        public void ReloadTemplates()
        {

        }

        /// <summary>
        /// Un-minimises the form if it is minimised, and gives it focus.
        /// </summary>
        public void ShowAndFocus()
        {
            // Restores the state recorded in FormMainRibbon_Resize, so a window minimised from
            // maximised comes back maximised.
            if (WindowState == FormWindowState.Minimized)
                WindowState = _lastWindowState;
            Focus();
        }

        /// <summary>
        /// Minimised is never recorded as the last state. The wider visible panel is the one
        /// adjusted: with left 300 and right 200, the left panel shrinks first if space is short.
        /// </summary>
        protected virtual void FormMainRibbon_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
                _lastWindowState = WindowState;

            AdjustPanelWidth(VisibleWidth(P_Left) > VisibleWidth(P_Right));
        }

        private void B_IncreaseColumns_Click(object sender, EventArgs e)
        {
            SetPanelLeftColumns(1);
        }

        private void B_DecreaseColumns_Click(object sender, EventArgs e)
        {
            SetPanelLeftColumns(-1);
        }

        /// <summary>
        /// The current column count is integer width divided by 70, never below 1 after the delta.
        /// A 246-pixel panel counts 3 columns; adding one gives 4·70 + 30 + 8 = 318. Setting the
        /// width raises Resize, which may shrink the panel again if the workspace becomes too
        /// small.
        /// </summary>
        private void SetPanelLeftColumns(int delta)
        {
            int newColumns = Math.Max(1, P_Left.Width / ONE_COLUMN_WIDTH + delta);
            P_Left.Width = GetWidthToFitColumns(newColumns);
            FocusCanvasControl();
        }

        private static int ONE_COLUMN_WIDTH
        {
            get
            {
                return(70);
            }
        }

        /// <summary>
        /// Each column takes 70 pixels plus 2 of spacing, and 30 more are added once: 3 columns
        /// give 210 + 30 + 6 = 246, and 246 / 70 counts back to 3.
        /// </summary>
        private int GetWidthToFitColumns(int columns)
        {
            return columns * ONE_COLUMN_WIDTH + 30 + 2 * columns;
        }

        public void SetPanelLeft_Width_ToFitColumns(int columns)
        {
            P_Left.Width = GetWidthToFitColumns(columns);
        }

        private void BX_CloseLeftPanel_Click(object sender, EventArgs e)
        {
            BuildPanel.HidePanel(true);
        }

        public void SetRightPanelTitle(string title)
        {
            this.L_RightPanelTitle.Text = title;
        }

		private void BX_CloseRightPanel_Click(object sender, EventArgs e)
		{
			OutputPanel.HidePanel(false);
		}

		/// <summary>
		/// These two handlers are detached while ToggleHidingOfPanel changes a splitter.
		/// </summary>
		private void P_Right_Resize(object sender, EventArgs e)
		{
			AdjustPanelWidth(false);
		}

		private void PanelLeft_Resize(object sender, EventArgs e)
		{
			AdjustPanelWidth(true);
		}

		/// <summary>
		/// Resizes pAdjust only when WorkspaceTooSmall holds. With form width 1000, MIN_SPACE 200,
		/// right panel 300 and left 600, the space left is 100, so availableWidth = 1000 − 200 −
		/// 300 = 500 and, if that is at least the minimum, the left panel becomes 500. If it is
		/// below the minimum, the other panel gives up the shortfall and pAdjust is set to its
		/// minimum.
		/// </summary>
		private void AdjustPanelWidth(bool leftPanel)
		{
			Panel pAdjust;
			Panel pOther;
			int min;
			if (leftPanel)
			{
				pAdjust = P_Left;
				pOther = P_Right;
				min = PANEL_LEFT_MIN_WIDTH;
			}
			else
			{
				pAdjust = P_Right;
				pOther = P_Left;
				min = Ixrorio.App.UserPreferences.PANEL_RIGHT_WIDTH;
			}

			// We only adjust sizes when forced to,
			// i.e. when the two panels are taking
			// up more space than available.
			if (WorkspaceTooSmall)
			{
				int availableWidth = this.Width - MIN_SPACE - VisibleWidth(pOther);
				if (availableWidth >= min)
				{
					// Just make the adjustee smaller.
					pAdjust.Width = availableWidth;
				}
				else
				{
					// The other panel is already too small.
					// Start making it smaller.
					pOther.Width -= min-availableWidth;
					pAdjust.Width = min;
				}
			}
		}

		/// <summary>
		/// Property indicating whether there is not enough room in the workspace
		/// to have both panels open and still have at least MIN_SPACE for the
		/// workspace window.
		/// </summary>
		private bool WorkspaceTooSmall
		{
			// Minimised windows are excluded because the form's width is then meaningless for
			// layout. A gap exactly equal to MIN_SPACE still counts as too small.
			get
			{
				return WindowState != FormWindowState.Minimized &&
					this.Width - VisibleWidth(P_Right) - VisibleWidth(P_Left) <= MIN_SPACE;
			}
		}

		/// <summary>
		/// Amount of space desired in the workspace window.
		/// </summary>
		private const int MIN_SPACE = 200;

        /// <summary>
        /// Tabs are matched by control Name; when no tab matches, the current selection is kept.
        /// </summary>
        public void SelectTab(string tabToOpen)
        {
            if (this.RC_Top.SelectedRibbonTabItem.Name != tabToOpen)
            {
                foreach (DevComponents.DotNetBar.RibbonTabItem b in this.RC_Top.RibbonStrip.Items)
                    if (b.Name == tabToOpen)
                        this.RC_Top.SelectedRibbonTabItem = b;
            }
        }

		/// <summary>
		/// Refreshes the title first, then actions unless a command block is in progress, then puts
		/// focus back on the canvas.
		/// </summary>
		private void FormMainRibbon_Activated(object sender, EventArgs e)
		{
			RefreshGui(this.App.InstanceServices.WindowsMainTitle);

			// If the command block is in progress we do not want
			// to update the actions.  This is significant in the case where
			// the method invocation traces back to the occurrence of
			// a ConflictingChanges exception, which is then handled by one
			// of two alternatives.  Only the first of these alternatives will
			// execute the command block - if the wrong one starts this code
			// you end up with an endless stream of ConflictingChanges.
			var im = App.GetIMasterApp();
			if (! im.CommandManager.IsMidBlock)
            {
                im.OnRefreshAllActions();
			}

			FocusCanvasControl();
        }

        /// <summary>
        /// Focuses the first control in P_View only if it is a CanvasControl. In edit mode its
        /// first child gets focus instead. App and its view are null-checked before use.
        /// </summary>
        private void FocusCanvasControl()
        {
            Control c = null;
            // P_View can be empty if we have just closed the last view.
            if (this.P_View.Controls.Count > 0 && this.P_View.Controls[0] is CanvasControl)
            {
                c = this.P_View.Controls[0];
                if ((this.App != null) && (this.App.CurrentView != null) &&
                    this.App.CurrentView.InEditMode && c.Controls.Count > 0)
                    c = c.Controls[0];
            }
            if (c != null) c.Focus();
        }

        /// <summary>
        /// With no current node all three items are hidden. A node whose ImageKey equals "" offers
        /// Insert Image; any other ImageKey offers the background and image items instead.
        /// </summary>
        private void CM_Node_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var a = App.CurrentAbstraction;
            TSMI_InsertImage.Visible = a != null && a.ImageKey == "";
            TSMI_SetAsBackgroundImage.Visible = a != null && a.ImageKey != "";
            TSMI_Image.Visible = a != null && a.ImageKey != "";
        }

        /// <summary>
        /// The large image is looked up by the node's flavor and the given rating.
        /// </summary>
        private void UpdateEvaluationImage(ToolStripMenuItem t, INode a, Rating r)
        {
            t.Image = ImageResourceManager.GetEvaluationImages(a.Flavor.AsEnum, r, ImageSize.Large);
        }

        /// <summary>
        /// The right panel is opened through its toggle action, not the splitter directly, so the
        /// action's checked state and the panel stay in step.
        /// </summary>
        public void ShowExplore(string url)
        {
            if (!ActionManager.DisplayPanelRightToggle.Checked)
                ActionManager.DisplayPanelRightToggle.Execute();
            OutputPanel.ShowExplore(url);
        }

        public void ShowInBrowser(string url)
        {
            if (!ActionManager.DisplayPanelRightToggle.Checked)
                ActionManager.DisplayPanelRightToggle.Execute();
            OutputPanel.ShowInBrowser(url);
        }

        /// <summary>
        /// Only ensures the right panel is open; the base form does nothing with url.
        /// </summary>
        public virtual void ShowSummary(string url)
        {
            if (!ActionManager.DisplayPanelRightToggle.Checked)
                ActionManager.DisplayPanelRightToggle.Execute();
        }

        public string GetScratchpadText()
        {
            return this.OutputPanel.GetScratchpadText();
        }

        public void SetScratchpadText(string text)
        {
            this.OutputPanel.SetScratchpadText(text);
        }

        public virtual void ShowProfileForm()
        {

        }

        public virtual void ShowProfilePage()
        {
        }

        /// <summary>
        /// Null in the base form, so ShowTemplateEditor does nothing unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual TemplateEditorForm TemplateEditorForm
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Shows the editor owned by this form if it is hidden, then brings it to the front in
        /// either case.
        /// </summary>
        public void ShowTemplateEditor()
        {
            if (this.TemplateEditorForm != null)
            {
                if (!TemplateEditorForm.Visible)
                    TemplateEditorForm.Show(this);
                TemplateEditorForm.BringToFront();
            }
        }

        public void FullScreenToggle()
        {
            _fullScreenToggler.Toggle();
            FocusCanvasControl();
        }

        /// <summary>
        /// Every drag entering the handled control gets the Copy effect, whatever data it carries.
        /// </summary>
        private void DragEnter_ForProperDragCursor(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void BI_ChangeBox_PopupOpen(object sender, DevComponents.DotNetBar.PopupOpenEventArgs e)
        {
            INode n = App.CurrentAbstraction;
        }

        /// <summary>
        /// Only the four MDI system-item strings are supplied from DotNetBarStrings; other keys are
        /// left unhandled so the library's own text is used.
        /// </summary>
        private void RC_Top_LocalizeString(object sender, DevComponents.DotNetBar.LocalizeEventArgs e)
        {
            if (e.Key == DevComponents.DotNetBar.LocalizationKeys.MdiSystemItemCloseTooltip)
            {
                e.LocalizedValue = DotNetBarStrings.MdiSystemItemCloseTooltip;
                e.Handled = true;
            }
            else if (e.Key == DevComponents.DotNetBar.LocalizationKeys.MdiSystemItemMinimizeTooltip)
            {
                e.LocalizedValue = DotNetBarStrings.MdiSystemItemMinimizeTooltip;
                e.Handled = true;
            }
            else if (e.Key == DevComponents.DotNetBar.LocalizationKeys.MdiSystemItemMenuMaximize)
            {
                e.LocalizedValue = DotNetBarStrings.MdiSystemItemMenuMaximize;
                e.Handled = true;
            }
            else if (e.Key == DevComponents.DotNetBar.LocalizationKeys.MdiSystemItemRestoreTooltip)
            {
                e.LocalizedValue = DotNetBarStrings.MdiSystemItemRestoreTooltip;
                e.Handled = true;
            }
        }

        protected virtual bool NeedsSubMenus
        {
            get
            {
                return true;
            }
        }

        protected virtual DevComponents.DotNetBar.ButtonItem ChangeBoxButton
        {
            get
            {
                return null;
            }
        }

        protected virtual void AddFlavorOptions(INode node)
        {
            
        }

        /// <summary>
        /// Callers pass back the container this returns. Index 0 and each multiple of ITEMS_PER_ROW
        /// start a new container added to ChangeBoxButton; only the one at index 0 begins a group.
        /// </summary>
        protected DevComponents.DotNetBar.ItemContainer UpdateItemContainer(
            DevComponents.DotNetBar.ItemContainer ic, int index)
        {
            DevComponents.DotNetBar.ItemContainer ic2 = ic;
            if (index % ITEMS_PER_ROW == 0)
            {
                ic2 = new DevComponents.DotNetBar.ItemContainer();
                ChangeBoxButton.SubItems.Add(ic2);
                ic2.BeginGroup = (index == 0);
            }
            return ic2;
        }

        /// <summary>
        /// The flavor name is turned into a NodeFlavor value by StringToEnum before the options
        /// object is built.
        /// </summary>
        protected ItemOptions GenerateTag(string flavor, string customGroup, string customType)
        {
            return new ItemOptions(Ixrorio.AppAndViews.Services.StringToEnum<NodeFlavor>(flavor), customGroup, customType);
        }

        #region Find

        public void ShowFind()
        {
            P_Find.ShowAndFocus();
        }

        /// <summary>
        /// The timer starts immediately and fires every 3 seconds for the life of the form, walking
        /// P_Right's control tree whenever it holds focus.
        /// </summary>
        private void InitDebugFocusIssuesTimer()
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 3000;
            t.Tick += new EventHandler(t_Tick);
            t.Start();
        }

        void t_Tick(object sender, EventArgs e)
        {
            if (P_Right.ContainsFocus)
                CheckFocus(P_Right);
        }

        void CheckFocus(Control control)
        {
            foreach (Control control2 in control.Controls)
            {
                if (control2.Focused) { }
                if (control2.Controls.Count > 0)
                    CheckFocus(control2);
            }
        }

        #endregion

        public virtual void ShowIntroWizard()
        {
        }

        public virtual void MoveIntroWizard(bool toLeft)
        {
        }

        /// <summary>
        /// The help page is placed at the form's location offset by P_View's right edge and top,
        /// and is shown, owned by this form, only when its ShowOnDrop is set.
        /// </summary>
        public void ShowHelp(string path)
        {
            var h = new HelpPage(App.InstanceManager.UserPreferences, path);
            h.Icon = this.Icon;
            h.Location = new System.Drawing.Point(this.Location.X + P_View.Right, this.Location.Y + P_View.Top);
            if (h.ShowOnDrop) h.Show(this);
        }

        /// <summary>
        /// Designer pattern: the components container is disposed only on an explicit dispose, then
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
