/*
 * Adds two things to the ribbon main form: an explicit IGui implementation that passes location,
 * size and the FormClosed event through to the form, and a forward of view drag-drops to
 * On_DragDrop. FullScreenToggler switches the form between full screen and its saved layout. Full
 * screen means the left and right splitters and the top ribbon are collapsed and the window is
 * maximized. MapSeparationInfo is a plain pair of a MapSeparation and an integer.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Ixrorio.AppAndViews;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Views;
using Ixrorio.Views.Fern;
using Ixrorio.Views.Text;

using DesignByContract;

namespace Ixrorio.GUI
{
	public partial class FormMainRibbon : DevComponents.DotNetBar.Office2007RibbonForm, IGui
	{
    #region IGui Members

    Point IGui.Location {
      get { return Location; }
    }

    int IGui.Width {
      get { return Width; }
    }

    int IGui.Height {
      get { return Height; }
    }

    /// <summary>
    /// Subscribing through IGui attaches the handler directly to the form's own FormClosed event.
    /// </summary>
    event FormClosedEventHandler IGui.FormClosed {
      add { this.FormClosed += value; }
      remove { this.FormClosed -= value; }
    }

    #endregion
    private void ViewControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
      On_DragDrop(sender, e);
    }

    private delegate void AddViewCallback(IView view, Control control);
  }

  class FullScreenToggler
  {
    private readonly FormMainRibbon Form;
    private bool _saved;
    private bool _rightExpanded;
    private FormWindowState _windowsState;
    private bool _leftExpanded = true;
    private bool _topExpanded = true;

    public FullScreenToggler(FormMainRibbon form)
    {
      DBC.Require(form != null);
      Form = form;
      SaveState();
      // No full-screen cycle has begun, so the first Toggle captures the ribbon and window anew.
      _saved = false;
    }

    public void Toggle()
    {
      // The animation times are saved and set to zero so the splitters snap instead of animating,
      // then restored after layout resumes.
      int time_left = Form.ESplitter_Left.AnimationTime;
      int time_right = Form.ESplitter_Right.AnimationTime;

      Form.ESplitter_Left.AnimationTime = 0;
      Form.ESplitter_Right.AnimationTime = 0;
      Form.SuspendLayout();

      // Full screen is read from the live controls, not from a flag. If the user collapses all
      // three panels and maximizes by hand, the next Toggle restores the saved layout instead of
      // saving again.
      if (IsFullScreen)
      {
        RestoreState();
      }
      else
      {
        SaveState();
        Form.ESplitter_Left.Expanded = false;
        Form.ESplitter_Right.Expanded = false;
        Form.RC_Top.Expanded = false;
        Form.WindowState = FormWindowState.Maximized;
      }

      Form.ResumeLayout();
      Form.ESplitter_Left.AnimationTime = time_left;

      Form.ESplitter_Right.AnimationTime = time_right;
    }

    private void RestoreState()
    {
      Form.ESplitter_Left.Expanded = _leftExpanded;
      Form.ESplitter_Right.Expanded = _rightExpanded;
      Form.RC_Top.Expanded = _topExpanded;
      Form.WindowState = _windowsState;
      _saved = false;
    }

    /// <summary>
    /// The splitter states are recorded on every call. The top ribbon and window state are recorded
    /// only when _saved is false, which holds after construction and after RestoreState. For
    /// example, with the left splitter open, the right closed and the window Normal, Toggle saves
    /// true, false and Normal; the next Toggle puts them back.
    /// </summary>
    private void SaveState()
    {
      _leftExpanded = Form.ESplitter_Left.Expanded;
      _rightExpanded = Form.ESplitter_Right.Expanded;
      if (!_saved)
      {
        _topExpanded = Form.RC_Top.Expanded;
        _windowsState = Form.WindowState;
      }
      _saved = true;
    }

    /// <summary>
    /// All four conditions must hold. Any one panel left expanded, or a non-maximized window,
    /// counts as not full screen.
    /// </summary>
    private bool IsFullScreen
    {
      get
      {
        return !Form.ESplitter_Left.Expanded &&
               !Form.ESplitter_Right.Expanded &&
               !Form.RC_Top.Expanded &&
               Form.WindowState == FormWindowState.Maximized;
      }
    }
  }

  #region Splitter Setter

  public class MapSeparationInfo
  {
    public MapSeparation Map_Seperation;
    public int Value;

    public MapSeparationInfo(MapSeparation m, int val)
    {
      Map_Seperation = m;
      Value = val;
    }
  }

  #endregion
}
