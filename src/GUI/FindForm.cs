/*
 * A find bar that passes the user's search text and options to the IStringFinder in the public
 * Finder field, which must be set before any handler runs. Typing sets Finder.Text, enables or
 * disables the Next, Previous and Highlight All buttons by Finder.CanFind, and redraws highlights.
 * The match-case box and the Highlight All toggle also push their state to Finder and call
 * Highlight. Return runs a forward search only when CanFind is true; every other key goes to
 * ProcessShortcut subscribers. ShowAndFocus shows the bar, and Close only hides it.
 */
using System;
using System.Windows.Forms;
using Ixrorio.AppAndViews.Interfaces;

namespace Ixrorio.GUI
{
  /// <summary>
  /// Summary description for FindForm.
  /// </summary>
  public class FindForm : UserControl
  {
    /// <summary>
    /// Handlers get the text box's KeyEventArgs and may set Handled.
    /// </summary>
    public delegate void ProcessShortcutKey(KeyEventArgs e);
    private DevComponents.DotNetBar.Controls.TextBoxX
      TB_SearchString;
    private DevComponents.DotNetBar.ButtonX B_Next;
    private DevComponents.DotNetBar.PanelEx PX_BasePanel;
    private DevComponents.DotNetBar.ButtonX B_Close;
    private DevComponents.DotNetBar.LabelX L_Find;
    private DevComponents.DotNetBar.ButtonX B_Prev;
    private DevComponents.DotNetBar.Controls.CheckBoxX CB_MatchCase;
    private DevComponents.DotNetBar.ButtonX B_HighlightAll;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// This is the object that performs the search functions we perform.
    /// </summary>
    public IStringFinder Finder;

    public FindForm ()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // On a bar narrower than its controls the close button, anchored right, would lie under Highlight All.
      B_Close.BringToFront();
    }

    /// <summary>
    /// Backing delegate for ProcessShortcut; null until a handler is added.
    /// </summary>
    ProcessShortcutKey shortcutHandlers;


    internal void ShowAndFocus ()
    {
      Visible = true;
      TB_SearchString.Focus();
      // Selecting the old text lets the next keystroke replace it.
      TB_SearchString.SelectAll();
    }

    private void B_Close_Click (object sender, System.EventArgs e)
    {
      Visible = false;
    }

    private void B_Next_Click (object sender, System.EventArgs e)
    {
      Finder.Find(true);
    }

    private void B_Prev_Click (object sender, System.EventArgs e)
    {
      Finder.Find(false);
    }

    private void TB_SearchString_KeyDown (object sender, KeyEventArgs e)
    {
      // Return starts a forward search
      if (e.KeyData == Keys.Return && Finder.CanFind)
      {
        // Setting Handled keeps the text box from acting on Return, and returning keeps the key
        // from shortcut handlers.
        e.Handled = true;
        Finder.Find(true);
        return;
      }

      // Otherwise, pass the shortcut up a level
      if (shortcutHandlers != null)
        shortcutHandlers(e);
    }

    public event ProcessShortcutKey ProcessShortcut
    {
      // Synchronized locks the instance so concurrent add and remove calls do not lose updates.
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        shortcutHandlers += value;
      }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        shortcutHandlers -= value;
      }
    }

    private void B_HighlightAll_Click(object sender, EventArgs e)
    {
      // Each click flips the button by hand, and Finder gets the new state before Highlight runs.
      B_HighlightAll.Checked = ! B_HighlightAll.Checked;
      Finder.HighlightAll = B_HighlightAll.Checked;
      Finder.Highlight();
    }

    private void CB_MatchCase_CheckedChanged(object sender, EventArgs e)
    {
      Finder.MatchCase = CB_MatchCase.Checked;
      Finder.Highlight();
    }

    private void TB_SearchString_TextChanged(object sender, EventArgs e)
    {
      Finder.Text = TB_SearchString.Text;

      bool can_find = Finder.CanFind;
      // While CanFind is false these buttons stay disabled, and Return falls through to shortcut
      // handlers.
      B_Next.Enabled = can_find;
      B_Prev.Enabled = can_find;
      B_HighlightAll.Enabled = can_find;

      Finder.Highlight();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Child components are disposed only on an explicit Dispose.
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Designer code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindForm));
      this.TB_SearchString = new DevComponents.DotNetBar.Controls.TextBoxX();
      this.B_Next = new DevComponents.DotNetBar.ButtonX();
      this.PX_BasePanel = new DevComponents.DotNetBar.PanelEx();
      this.B_HighlightAll = new DevComponents.DotNetBar.ButtonX();
      this.CB_MatchCase = new DevComponents.DotNetBar.Controls.CheckBoxX();
      this.L_Find = new DevComponents.DotNetBar.LabelX();
      this.B_Close = new DevComponents.DotNetBar.ButtonX();
      this.B_Prev = new DevComponents.DotNetBar.ButtonX();
      this.PX_BasePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // TB_SearchString
      // 
      this.TB_SearchString.BackColor = System.Drawing.Color.White;
      this.TB_SearchString.Border.Class = "TextBoxBorder";
      resources.ApplyResources(this.TB_SearchString, "TB_SearchString");
      this.TB_SearchString.Name = "TB_SearchString";
      this.TB_SearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_SearchString_KeyDown);
      this.TB_SearchString.TextChanged += new System.EventHandler(this.TB_SearchString_TextChanged);
      // 
      // B_Next
      // 
      this.B_Next.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_Next.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      resources.ApplyResources(this.B_Next, "B_Next");
      this.B_Next.Image = global::Ixrorio.GUI.Properties.Resources.arrow_down_blue2;
      this.B_Next.Name = "B_Next";
      this.B_Next.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
      this.B_Next.Click += new System.EventHandler(this.B_Next_Click);
      // 
      // PX_BasePanel
      // 
      this.PX_BasePanel.CanvasColor = System.Drawing.SystemColors.Control;
      this.PX_BasePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.PX_BasePanel.Controls.Add(this.B_HighlightAll);
      this.PX_BasePanel.Controls.Add(this.CB_MatchCase);
      this.PX_BasePanel.Controls.Add(this.L_Find);
      this.PX_BasePanel.Controls.Add(this.B_Close);
      this.PX_BasePanel.Controls.Add(this.TB_SearchString);
      this.PX_BasePanel.Controls.Add(this.B_Prev);
      this.PX_BasePanel.Controls.Add(this.B_Next);
      resources.ApplyResources(this.PX_BasePanel, "PX_BasePanel");
      this.PX_BasePanel.Name = "PX_BasePanel";
      this.PX_BasePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.PX_BasePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
      this.PX_BasePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
      this.PX_BasePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.PX_BasePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
      this.PX_BasePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
      this.PX_BasePanel.Style.GradientAngle = 90;
      // 
      // B_HighlightAll
      // 
      this.B_HighlightAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_HighlightAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.B_HighlightAll.Image = global::Ixrorio.GUI.Properties.Resources.text;
      resources.ApplyResources(this.B_HighlightAll, "B_HighlightAll");
      this.B_HighlightAll.Name = "B_HighlightAll";
      this.B_HighlightAll.Click += new System.EventHandler(this.B_HighlightAll_Click);
      // 
      // CB_MatchCase
      // 
      resources.ApplyResources(this.CB_MatchCase, "CB_MatchCase");
      this.CB_MatchCase.Name = "CB_MatchCase";
      this.CB_MatchCase.CheckedChanged += new System.EventHandler(this.CB_MatchCase_CheckedChanged);
      // 
      // L_Find
      // 
      resources.ApplyResources(this.L_Find, "L_Find");
      this.L_Find.Name = "L_Find";
      // 
      // B_Close
      // 
      this.B_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      this.B_Close.Image = global::Ixrorio.GUI.Properties.Resources.error2;
      this.B_Close.ImageFixedSize = new System.Drawing.Size(12, 12);
      resources.ApplyResources(this.B_Close, "B_Close");
      this.B_Close.Name = "B_Close";
      this.B_Close.Click += new System.EventHandler(this.B_Close_Click);
      // 
      // B_Prev
      // 
      this.B_Prev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.B_Prev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
      resources.ApplyResources(this.B_Prev, "B_Prev");
      this.B_Prev.Image = global::Ixrorio.GUI.Properties.Resources.arrow_up_blue1;
      this.B_Prev.ImageFixedSize = new System.Drawing.Size(16, 16);
      this.B_Prev.Name = "B_Prev";
      this.B_Prev.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
      this.B_Prev.Click += new System.EventHandler(this.B_Prev_Click);
      // 
      // FindForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PX_BasePanel);
      this.Name = "FindForm";
      this.PX_BasePanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
