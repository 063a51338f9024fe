using System.Windows.Forms;
using Ixrorio.App;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.SimpleModel.Interfaces;
using Ixrorio.Views.Fern;

namespace Ixrorio.GUI
{
	public partial class FormMainRibbon
	{
		/// <summary>Shows the view's control in the canvas area, in place of any other, and makes it App's current view.</summary>
		protected void AddView(IView view, Control control)
		{
			CloseAllViews();
			control.Dock = DockStyle.Fill;
			P_View.Controls.Add(control);
			((MasterApp)App).CurrentView = view;
			// The canvas takes templates itself and passes a dropped document on to its DragDrop.
			control.DragDrop += ViewControl_DragDrop;
			AddAppKeyEventHandlers(control);
			if (view is FernView)
			{
				((FernView)view).CreateSpellCheckDialog += FormMainRibbon_CreateCustomSpellCheckingDialog;
				((FernView)view).ZoomChanged += delegate { RefreshZoomControls(); };
			}
			App.GetIMasterApp().OnRefreshAllActions();
		}

		/// <summary>The control's key presses that are action shortcuts run their action.</summary>
		protected void AddAppKeyEventHandlers(Control control)
		{
			control.KeyDown += delegate(object sender, KeyEventArgs e) { ActionManager.ProcessShortCutKey(e); };
		}

		/// <summary>Joins the canvas menu's New items (each Tag its box kind) and the node menu's other layouts to their actions.</summary>
		protected void InitNewMapAndLayoutMenus()
		{
			ToolStripMenuItem[] items = { TSMI_CanvasCreateItem, TSMI_CreateBasis, TSMI_CanvasCreateReason, TSMI_CanvasCreateObjection, TSMI_CanvasCreateCompoundReason, TSMI_CanvasCreateCompoundObjection };
			NodeFlavor[] kinds = { NodeFlavor.Item, NodeFlavor.Basis, NodeFlavor.Reason, NodeFlavor.Objection, NodeFlavor.CompoundReason, NodeFlavor.CompoundObjection };
			for (int i = 0; i < items.Length; i++)
			{
				items[i].Tag = kinds[i];
				SetAction(items[i], ActionManager.NewMap, false);
			}
			SetAction(TSMI_ShowParentAndChildren, ActionManager.LayoutShowParentAndChildren);
			SetAction(TSMI_ShowFamily, ActionManager.LayoutShowFamily);
		}

		/// <summary>Opens a document file dropped on the view.</summary>
		void On_DragDrop(object sender, DragEventArgs e)
		{
			on_DragEnter(sender, e);
			on_P_ViewDragDrop(sender, e);
		}
	}
}
