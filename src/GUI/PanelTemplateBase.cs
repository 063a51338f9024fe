/*
 * Builds a scrollable side panel of draggable template tiles, grouped into collapsible sections
 * and headings supplied by the application's template manager. Init stores the tooltip and
 * template managers and then fills the one-column table through CreateTemplatePage, which adds one
 * section per group and one bar per heading. A section's tiles are built lazily by AddTemplates
 * when it first expands, or again after Reload clears it. Each tile is a panel holding an icon
 * panel and an optional caption label, and all three share one tooltip, one Tag (the template),
 * hover highlighting and the drag start that hands the template to the workspace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.AppAndViews;
using Ixrorio.App;
using DevComponents.DotNetBar;
using Ixrorio.AppAndViews.Utils;

namespace Ixrorio.GUI
{
	/// <summary>
	/// Colours and images in the protected fields are read when each section, heading or tile is
	/// created, so changing them affects only controls built afterwards, for example after
	/// ReloadAll.
	/// </summary>
	public class PanelTemplateBase : PanelBase
	{
		/// <summary>
		/// Set only in Init; tile tooltips go through it, while help-button tooltips go through
		/// TabPanel_SuperTooltip.
		/// </summary>
		private SuperTooltip _superTooltipManager;
        protected ITemplateManager _templateManager;
		protected Image ExpandedIcon;
		protected Image CollapsedIcon;
		protected Image HelpImage;
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ScrollableControl SC_TemplateScrollableControl;
        protected TableLayoutPanel TLP_TemplateTableLayoutPanel;
        /// <summary>
        /// Passed as they stand into every ExpandablePanel constructor; HighlightColor is painted
        /// over a tile on hover and replaced by Transparent on leave.
        /// </summary>
        protected Color BackgroundColor1 = Color.Empty;
        protected Color BackgroundColor2 = Color.Empty;
        protected Color HighlightColor = Color.Empty;
        protected Color OutlineColor = Color.White;
        protected Color FontColor = Color.Black;
        protected Color SubHeadingColor = Color.Black;
        protected internal int DefaultWidth = 176;
        
		public PanelTemplateBase ()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            // With OptimizedDoubleBuffer these styles let the control paint itself in one buffered
            // pass.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);

            // The scroll control receives focus on every click in the panel, so its KeyDown
            // handler is where keys arrive.
            SC_TemplateScrollableControl.KeyDown += new KeyEventHandler(ProcessKeyDown);

            // Accepting Copy here lets a tile dragged over the panel background show the copy
            // cursor.
            SC_TemplateScrollableControl.DragEnter += new DragEventHandler(flow_DragEnter);
            SC_TemplateScrollableControl.DragDrop += new DragEventHandler(flow_DragDrop);
            // Replaces the SystemColors.Control back colour set in InitializeComponent.
            SC_TemplateScrollableControl.BackColor = UniversalBackColor;
		}

        public override void Init(FormMainRibbon gui)
        {
            base.Init(gui);
            // Must be stored before any tile is built, since SetupControl registers every tile
            // tooltip with it.
            _superTooltipManager = gui.STT_MainForm;
            _templateManager = this.App.TemplateMgr;
            SetBackgroundsToNonTransparent(this);
            CreateTemplatePage();
        }

        /// <summary>
        /// Only the first section whose Group equals groupName is touched; an unknown name changes
        /// nothing.
        /// </summary>
        internal void Reload(string groupName)
        {
            TLP_TemplateTableLayoutPanel.SuspendLayout();
            foreach (Control c in TLP_TemplateTableLayoutPanel.Controls)
            {
                if (c is ExpandablePanel)
                {
                    ExpandablePanel p = c as ExpandablePanel;
                    if (groupName == p.Group)
                    {
                        p.ClearContents();
                        // A collapsed section is only cleared; ExpandablePanel_Expanding rebuilds
                        // it on its next expansion if it then reports IsEmpty.
                        if (!p.Expanded)
                            break;
                        AddTemplates(p, p.Group);
                        break;
                    }
                }
            }
            TLP_TemplateTableLayoutPanel.ResumeLayout(true);
        }

        /// <summary>
        /// Every matching section is expanded, since there is no break; with closeOthers false the
        /// other sections keep their state.
        /// </summary>
        public void OpenPanel(string groupName, bool closeOthers)
        {
            TLP_TemplateTableLayoutPanel.SuspendLayout();
            foreach (Control c in TLP_TemplateTableLayoutPanel.Controls)
            {
                if (c is ExpandablePanel)
                {
                    ExpandablePanel p = c as ExpandablePanel;
                    if (groupName == p.Group)
                    {
                        p.Expanded = true;
                    }
                    else if (closeOthers)
                        p.Expanded = false;
                }
            }
            TLP_TemplateTableLayoutPanel.ResumeLayout(true);
        }

        internal void ReloadAll()
        {
            // The removed sections and tiles are disposed with their handles.
            Control[] removed = new Control[TLP_TemplateTableLayoutPanel.Controls.Count];
            // The controls are copied out first because Clear empties the collection that would
            // otherwise be enumerated for disposal.
            TLP_TemplateTableLayoutPanel.Controls.CopyTo(removed, 0);
            TLP_TemplateTableLayoutPanel.Controls.Clear();
            foreach (Control c in removed)
                c.Dispose();
            // The table is now empty, so the Count guard in CreateTemplatePage lets the page be
            // rebuilt.
            CreateTemplatePage();
        }

        private void CreateTemplatePage()
        {
            // The guard keeps a repeated call from adding a second copy of every section and
            // heading.
            if (TLP_TemplateTableLayoutPanel.Controls.Count == 0)
            {
                TLP_TemplateTableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Absolute;
                this.Cursor = Cursors.WaitCursor;
                TLP_TemplateTableLayoutPanel.SuspendLayout();
                // Anything that is not an ITemplateGroup is cast to TemplateHeading, so an item of
                // another IBaseTemplate kind throws InvalidCastException.
                foreach (IBaseTemplate obj in this.App.TemplateMgr.Groups)
                {
                    if (obj is ITemplateGroup)
                        AddExpandableSectionTo(TLP_TemplateTableLayoutPanel, obj as ITemplateGroup);
                    else
                        AddSubHeadingTo(TLP_TemplateTableLayoutPanel, (TemplateHeading)obj);
                }
                TLP_TemplateTableLayoutPanel.ResumeLayout(true);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ExpandablePanel is passed where a TableLayoutPanel is expected, so its flows and
        /// sub-headings become table rows.
        /// </summary>
        private void AddTemplates(ExpandablePanel p, string groupName)
        {
            this.Cursor = Cursors.WaitCursor;
            p.SuspendLayout();
            // LoadGroup runs before Item so that the group's Templates are filled when read.
            this.App.TemplateMgr.LoadGroup(groupName);
            ITemplateGroup group = this.App.TemplateMgr.Item(groupName);
            FlowLayoutPanel flowPanel = null;
            // Consecutive templates share one flow panel, and each heading item ends it. For
            // templates T,T then heading H then T, the result is a flow of two tiles, the label H,
            // and a new flow of one tile.
            foreach (IBaseTemplate obj in group.Templates)
            {
                if (obj is ITemplate)
                {
                    if (flowPanel == null)
                    {
                        flowPanel = AddFlowLayoutPanelTo(p);
                    }
                    AddTemplateToFlowLayoutPanel(obj as ITemplate, flowPanel);
                }
                else
                {
                    // The flow is reset even for a heading with an empty caption, which
                    // AddSubHeading skips, so the following templates start a new flow with no
                    // label between.
                    flowPanel = null;
                    AddSubHeading(p, obj.Caption);
                }
            }
            p.ResumeLayout(true);
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// A tile is a PanelEx with the icon panel and the optional caption label inside it; its
        /// width is the icon width and its height is the icon height plus the label height.
        /// </summary>
        protected Panel AddTemplateToFlowLayoutPanel(ITemplate t, Control container)
        {
            SuperTooltipInfo toolTip = new SuperTooltipInfo();
            int panelHeight = 0;
            Panel panel = new PanelEx();
            // The tile is added to its container first, so the label can later copy the tile's
            // back colour through label.Parent.
            container.Controls.Add(panel);

            Panel iconPanel = new PanelEx();
            panel.Controls.Add(iconPanel);
            panel.Margin = new Padding(1, 1, 1, 1);
            panel.Padding = new Padding(0);
            panel.BorderStyle = BorderStyle.None;
            // The tile, icon and label all receive the same SuperTooltipInfo and the same Tag, so
            // hovering or dragging from any of them behaves alike.
            SetupControl(panel, t, toolTip);

            if (t.Image != null)
            {
                Bitmap thumbnail = t.Image.Image as Bitmap;
                iconPanel.BackgroundImage = thumbnail;
                iconPanel.BackgroundImageLayout = ImageLayout.Center;
                // The icon box pads the thumbnail, for example 60x24 becomes 70x29; a tile without
                // an image gets a fixed 70x34 box.
                iconPanel.Width = thumbnail.Width + 10;
                iconPanel.Height = thumbnail.Height + 5;
            }
            else
            {
                iconPanel.Width = 70;
                iconPanel.Height = 34;
            }
            SetupControl(iconPanel, t, toolTip);

            if (t.Caption != null && t.Caption.Trim().Length > 0)
            {
                Label label = new Label();
                panel.Controls.Add(label);
                label.Text = t.Caption;
                // The label starts 2 px above the icon's bottom edge.
                label.Top = iconPanel.Bottom - 2;
                label.AutoSize = false;
                label.Left = 0;
                label.Width = iconPanel.Width;
                label.TextAlign = ContentAlignment.TopCenter;
                label.BackColor = label.Parent.BackColor;
                Graphics g = label.CreateGraphics();
                // Arial 9 is shrunk only until the caption's longest word fits the icon width,
                // because the label wraps between words.
                label.Font = GetLargestFont(label.Width, label.Text, g, new Font("Arial", 9, FontStyle.Regular));
                SizeF size = g.MeasureString(label.Text, label.Font, label.Width);
                // Height is measured with wrapping at the label width and kept to at least 16 px.
                label.Height = Math.Max(16, (int)(size.Height));
                g.Dispose();
                // The default body names the caption in lower case and bold; a non-null
                // TooltipBody replaces it.
                SetBodyText(t, toolTip, LocalizedString.Click_and_drag_to_add_a_X_to_the_workspaceFormat("<b>" + t.Caption.ToLower() + "</b>"));
                toolTip.FooterText = t.TooltipFooter != null ? t.TooltipFooter : "";
                SetupControl(label, t, toolTip);
                panelHeight = iconPanel.Height + label.Height;
            }
            else
            {
                // A tile without a caption has only the icon height and a different default
                // tooltip body.
                SetBodyText(t, toolTip, LocalizedString.Click_and_drag_to_add_this_map_to_the_workspace);
                panelHeight = iconPanel.Height;
            }

            //add header to this superTooltip if needed
            if (t.TooltipHeader != null && t.TooltipHeader.Trim().Length > 0)
                toolTip.HeaderText = t.TooltipHeader;
            else
                toolTip.HeaderText = "";

            //add image to this superTooltip if needed
            if (t.TooltipFooterImage != null)
            {
                toolTip.FooterImage = t.TooltipFooterImage.Image as Bitmap;
                // When there is a footer image but no footer text, a single space is put in as
                // footer text alongside the image.
                if (toolTip.FooterText == "")
                    toolTip.FooterText = " ";
            }

            panel.Size = new Size(iconPanel.Width, panelHeight);

            return panel;
        }

        /// <summary>
        /// Add a FlowLayoutPanel to a TableLayoutPanel
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        protected FlowLayoutPanel AddFlowLayoutPanelTo(TableLayoutPanel p)
        {
            // Drops on the flow are accepted as Copy, and a click on it moves focus to the scroll
            // control like everywhere else in the panel.
            FlowLayoutPanel flowPanel = new FlowLayoutPanel();
            flowPanel.FlowDirection = FlowDirection.LeftToRight;
            flowPanel.AutoSize = true;
            flowPanel.AllowDrop = true;
            flowPanel.DragEnter += new DragEventHandler(flow_DragEnter);
            flowPanel.DragDrop += new DragEventHandler(flow_DragDrop);
            flowPanel.BackColor = Color.Transparent;
            flowPanel.MouseDown += new MouseEventHandler(GiveFocusToScollableControl);
            p.Controls.Add(flowPanel);

            // The flow gets its own appended AutoSize row, so it grows with the tiles it wraps.
            int row = p.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            p.SetCellPosition(flowPanel, new TableLayoutPanelCellPosition(0, row));

            return flowPanel;
        }


        /// <summary>
        /// Builds one collapsible section for a group; its tiles are not created here but on
        /// expansion.
        /// </summary>
        protected ExpandablePanel AddExpandableSectionTo(TableLayoutPanel p, ITemplateGroup group)
        {

            ExpandablePanel newPanel = new ExpandablePanel(BackgroundColor1, BackgroundColor2, OutlineColor, FontColor, HelpImage);
            p.Controls.Add(newPanel);
            newPanel.BackColor = p.BackColor;

            newPanel.Title = group.Caption;
            newPanel.ExpandedIcon = ExpandedIcon;
            newPanel.CollapsedIcon = CollapsedIcon;
            // The Expanding handler is attached before Expanded is set, so an Expanding event
            // raised by that assignment already loads the group's tiles.
            newPanel.Expanding += new ExpandingEventHandler(ExpandablePanel_Expanding);
            newPanel.Expanded = group.Expanded;
            newPanel.Group = group.Name;
            newPanel.Margin = new Padding(3, 0, 3, 0);
            newPanel.MouseDown += new MouseEventHandler(GiveFocusToScollableControl);

            if (System.IO.File.Exists(group.TooltipPath))
            {
                string heading = "", body = "";
                string text = System.IO.File.ReadAllText(group.TooltipPath);
                // The tooltip file is split on '#': "Heading#Body" gives both parts, text with no
                // '#' is all body with an empty heading, and in "A#B#C" only A and B are used.
                string[] parts = text.Split(new char[] { '#' });
                if (parts.Length > 1)
                {
                    heading = parts[0];
                    body = parts[1];
                }
                else
                {
                    body = parts[0];
                }
                SetSuperTooltip(newPanel.HelpButton, body, heading);

            }
            // The help link is wired only when the help file exists at that moment.
            if (System.IO.File.Exists(group.HelpPath))
            {
                newPanel.HelpPath = group.HelpPath;
                newPanel.LaunchHelp += new LaunchHelpEventHandler(ExpandablePanel_LaunchHelp);
            }

            return newPanel;
        }

        /// <summary>
        /// An empty header or body leaves that part unset; the footer always carries the help text
        /// and HelpImage.
        /// </summary>
        protected void SetSuperTooltip(System.ComponentModel.IComponent button, string bodyText, string headerText)
        {
            SuperTooltipInfo toolInfo = new SuperTooltipInfo();

            if (headerText != "")
                toolInfo.HeaderText = headerText;

            if (bodyText != "")
                toolInfo.BodyText = bodyText;
            else
                toolInfo.CustomSize = new Size(290, 25);
            //else this is an empty tooltip.  Just show the image, but give the empty line in between (to put the help image)

            toolInfo.FooterText = "Click for additional help (in the right panel)";
            toolInfo.FooterImage = HelpImage;
            TabPanel_SuperTooltip.SetSuperTooltip(button, toolInfo);
        }

        /// <summary>
        /// Opens the section's help file, taken from the event arguments, through
        /// App.Gui.ShowInBrowser.
        /// </summary>
        private void ExpandablePanel_LaunchHelp(object sender, LaunchHelpEventArgs args)
        {
            App.Gui.ShowInBrowser(args.HelpPath);
        }

        private void AddSubHeading(TableLayoutPanel p, string name)
        {
            // An empty name adds neither a row nor a label.
            if (name != "")
            {
                int row = p.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                Label newHeading = GetSubHeadingLabel(name);
                p.Controls.Add(newHeading);
                p.SetCellPosition(newHeading, new TableLayoutPanelCellPosition(0, row));
            }
        }

        private void AddSubHeadingTo(TableLayoutPanel p, TemplateHeading heading)
        {
            TitleAndImageBar newHeading = new TitleAndImageBar();
            // Level 1 headings use Arial 11 bold; every other level uses Arial 9 bold.
            if (heading.Level == 1)
            {
                newHeading.Font = new Font("Arial", 11f, FontStyle.Bold);
            }
            else
                newHeading.Font = new Font("Arial", 9f, FontStyle.Bold);
            newHeading.ForeColor = SubHeadingColor;
            newHeading.Title = heading.Caption;
            newHeading.HelpUrl = heading.HelpUrl;
            newHeading.HelpIcon = HelpImage;
            newHeading.LaunchHelp += new LaunchHelpEventHandler(TitleAndImageBar_LaunchHelp);
            newHeading.Margin = new Padding(3, 6, 3, 0);
            newHeading.Dock = DockStyle.Fill;
            newHeading.MouseDown += new MouseEventHandler(GiveFocusToScollableControl);
            // No cell position is set, so the table places the bar in its next free cell after the
            // sections and bars already added.
            p.Controls.Add(newHeading);

            // With both texts empty this tooltip shows only the fixed-size box with the help
            // footer.
            SetSuperTooltip(newHeading.HelpButton, "", "");
        }

        private void TitleAndImageBar_LaunchHelp(object sender, LaunchHelpEventArgs args)
        {
            App.Gui.ShowInBrowser(args.HelpPath);
        }

        private Label GetSubHeadingLabel (string text)
        {
            Label newHeading = new Label();
            newHeading.BackColor = Color.Transparent;
            newHeading.Text = text;
            // Bottom alignment in the 30 px label puts the text next to the tiles that follow it.
            newHeading.TextAlign = ContentAlignment.BottomLeft;
            newHeading.Font = new Font("Arial", 10, FontStyle.Bold);
            newHeading.ForeColor = FontColor;
            newHeading.Height = 30;
            newHeading.Dock = DockStyle.Fill;
            newHeading.MouseDown += new MouseEventHandler(GiveFocusToScollableControl);
            return newHeading;
        }

        /// <summary>
        /// Tiles are built only when the section is empty, so expanding it again does not add
        /// duplicates.
        /// </summary>
        private void ExpandablePanel_Expanding(object sender, EventArgs args)
        {
            ExpandablePanel p = sender as ExpandablePanel;
            if (p.IsEmpty)
            {
                AddTemplates(p, p.Group);
            }
        }

        private void flow_DragDrop(object sender, DragEventArgs e)
        {
            // Only the drop effect is set here; the workspace acts on the dropped data.
            e.Effect = DragDropEffects.Copy;
        }

        private void flow_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }


        /// <summary>
        /// Hover recolours the whole tile, not just the part under the mouse.
        /// </summary>
        private void c_MouseEnter(object sender, EventArgs e)
        {
            UpdateColor(sender, HighlightColor);
        }

        private void c_MouseLeave(object sender, EventArgs e)
		{
			UpdateColor(sender, Color.Transparent);
		}

        /// <summary>
        /// Focus goes to the scroll control before the drag; DoDragDrop returns only when the drag
        /// ends, carrying the Tag template that SetupControl set, wrapped in a DragHolder.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender is Control)
            {
                Control container = sender as Control;
                GiveFocusToScollableControl(sender, e);
                DoDragDrop(new Ixrorio.AppAndViews.DragHolder(container.Tag), DragDropEffects.Copy);
            }
        }

        protected void GiveFocusToScollableControl(object sender, EventArgs e)
        {
            SC_TemplateScrollableControl.Focus();
        }

        /// <summary>
        /// Shrinks the caption font only as far as the longest single word needs, because the label
        /// wraps between words. The returned font is the first size at which that word fits; the
        /// fonts passed over, initialFont among them, are disposed.
        /// </summary>
        private Font GetLargestFont(int maxWidth, string text, Graphics g, Font initialFont)
        {
            // The first pass builds a new font at the starting size and adds 1 px to each width;
            // for a starting size of 9 the sizes tried are 9, 8.5, 8 and so on.
            Font font = initialFont;
            float size = font.Size;
            string longestWord = LongestWord(text);
            int resultWidth;
            SizeF measure = g.MeasureString(longestWord, initialFont);
            resultWidth = (int)measure.Width;
            while (resultWidth > maxWidth)
            {
                if (font != initialFont)
                    font.Dispose();
                font = new Font(initialFont.Name, size, initialFont.Style);
                resultWidth = (int)g.MeasureString(longestWord, font).Width +1 ;
                size -= .5f;
            }
            // When no shrinking was needed, initialFont itself is returned and becomes the label's
            // font.
            if (font != initialFont)
                initialFont.Dispose();

            return font;
        }

        /// <summary>
        /// The longest word is chosen by character count, not by drawn width, and ties keep the
        /// first. "Bar chart" gives "chart"; text that is empty or only spaces is returned
        /// unchanged.
        /// </summary>
        private string LongestWord(string text)
        {
            string result = text;
            string[] words = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 0)
            {
                result = words[0];
                foreach (string w in words)
                {
                    if (w.Length > result.Length)
                        result = w;
                }
            }
            return result;
        }

        private void SetBodyText(ITemplate t, SuperTooltipInfo toolTip, string defaultBodyText)
        {
            // Only null falls back to the default, so an empty TooltipBody gives an empty body.
            if (t.TooltipBody != null)
                toolTip.BodyText = t.TooltipBody;
            else
                toolTip.BodyText = defaultBodyText;
        }

        /// <summary>
        /// Called for the tile, its icon and its label, so that each reacts to hover, keys and
        /// drag.
        /// </summary>
        private void SetupControl(Control c, ITemplate t, SuperTooltipInfo toolTip)
        {
            c.MouseEnter += new EventHandler(c_MouseEnter);
            c.MouseLeave += new EventHandler(c_MouseLeave);
            c.MouseDown += new MouseEventHandler(c_MouseDown);
            c.KeyDown += new KeyEventHandler(ProcessKeyDown);
            c.Tag = t;
            _superTooltipManager.SetSuperTooltip(c, toolTip);
        }

        private void UpdateColor(object sender, Color color)
		{
			if (sender is Control)
			{
				Control container = sender as Control;
                // For the icon or label, whose parent is the tile, the colour goes to the tile;
                // the tile itself sits directly in a FlowLayoutPanel and keeps itself as the
                // target.
                if (!(container.Parent is FlowLayoutPanel))
					container = container.Parent;

                SetColorForSelfAndChildren(container, color);
			}
		}

		private void SetColorForSelfAndChildren(Control c, Color color)
		{
            DesignByContract.DBC.Require(c != null);
            
            // The recursion colours every descendant, so icon and label follow the tile's
            // highlight.
            c.BackColor = color;
			foreach (Control child in c.Controls)
			{
				SetColorForSelfAndChildren(child, color);
			}
		}
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the control in the base class also disposes the sections and tiles created
            // at run time, since they are its child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SC_TemplateScrollableControl = new System.Windows.Forms.ScrollableControl();
            this.TLP_TemplateTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.SC_TemplateScrollableControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // SC_TemplateScrollableControl
            // 
            this.TabPanel_SuperTooltip.DefaultFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC_TemplateScrollableControl.AllowDrop = true;
            this.SC_TemplateScrollableControl.AutoScroll = true;
            this.SC_TemplateScrollableControl.BackColor = System.Drawing.SystemColors.Control;
            this.SC_TemplateScrollableControl.Controls.Add(this.TLP_TemplateTableLayoutPanel);
            this.SC_TemplateScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SC_TemplateScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.SC_TemplateScrollableControl.Margin = new System.Windows.Forms.Padding(0);
            this.SC_TemplateScrollableControl.Name = "SC_TemplateScrollableControl";
            this.SC_TemplateScrollableControl.Size = new System.Drawing.Size(244, 587);
            this.SC_TemplateScrollableControl.TabIndex = 0;
            // 
            // TLP_TemplateTableLayoutPanel
            // 
            this.TLP_TemplateTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TLP_TemplateTableLayoutPanel.AutoSize = true;
            this.TLP_TemplateTableLayoutPanel.ColumnCount = 1;
            this.TLP_TemplateTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TLP_TemplateTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.TLP_TemplateTableLayoutPanel.Name = "TLP_TemplateTableLayoutPanel";
            this.TLP_TemplateTableLayoutPanel.RowCount = 1;
            this.TLP_TemplateTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TLP_TemplateTableLayoutPanel.Size = new System.Drawing.Size(244, 79);
            this.TLP_TemplateTableLayoutPanel.TabIndex = 0;
            // 
            // PanelTemplateBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SC_TemplateScrollableControl);
            this.Name = "PanelTemplateBase";
            this.Size = new System.Drawing.Size(244, 587);
            this.SC_TemplateScrollableControl.ResumeLayout(false);
            this.SC_TemplateScrollableControl.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
 

  
	}
}
