using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Ixrorio.Actions;
using Ixrorio.App;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.GUI.Forms;
using Ixrorio.Licensing;

namespace Ixrorio.GUI
{
	/// <summary>
	/// The program's main window: the ribbon window with its action manager, app, canvas, side
	/// panels and licence manager, on one document.
	/// </summary>
	public class MainForm : FormMainRibbon
	{
		/// <summary>The view a window shows unless another registered one is asked for.</summary>
		public const string MAP_VIEW = "Map";
		readonly PanelTemplateBase _buildPanel = new TemplatePanel();
		readonly OutputPanelBase _outputPanel = new OutputPanelBase();
		readonly ButtonItem _changeBox = new ButtonItem("BI_ChangeBox", "Change Box") { Image = Properties.Resources.roundedRectangle, ImagePosition = eImagePosition.Top, AutoExpandOnClick = true };
		IxrorioLicenseManager _licenseManager;

		/// <summary>path: the document to open (null: a new one); viewName: a registered view (null: the map).</summary>
		public MainForm(IInstanceManager windowManager, string path, string viewName)
		{
			Fill(_buildPanel, P_Left);
			Fill(_outputPanel, P_Right);
			Init(windowManager, path);
			InitNewMapAndLayoutMenus();
			AddChangeBoxButtons();
			CreateView(App.RegistryViewFactories.Get(viewName ?? "") == null ? MAP_VIEW : viewName);
			ActionManager.OpenAboutBox = () => new About(LicenseManager) { AboutTemplate = ProductLinks.AboutTemplate }.ShowDialog(this);
			ActionManager.CopyTextOutline = CopyTextOutline;
			ActionManager.SaveTextOutline = SaveTextOutline;
		}

		/// <summary>Copies the outline; an empty one (no maps) leaves the clipboard as it is, since it takes no empty text.</summary>
		void CopyTextOutline()
		{
			string text = _outputPanel.TextViewControl.View.ToText();
			if (text != "")
				Clipboard.SetText(text);
		}

		/// <summary>Fills the change-box popup with one button per box template of the build panel, six a row, and puts it on the Home tab.</summary>
		void AddChangeBoxButtons()
		{
			ITemplateManager m = ((MasterApp)App).TemplateMgr;
			ItemContainer ic = null;
			int i = 0;
			foreach (ITemplateGroup g in m.Groups.OfType<ITemplateGroup>())
			{
				m.LoadGroup(g.Name);
				foreach (ITemplate t in g.Templates.OfType<ITemplate>().Where(t => t.Script == null))
					AddChangeBoxButton(ic = UpdateItemContainer(ic, i++), t, g.Name, t.Name, false);
			}
			RB_Oops.Items.Add(_changeBox);
		}

		static void Fill(Control panel, Control side)
		{
			panel.Dock = DockStyle.Fill;
			side.Controls.Add(panel);
			panel.BringToFront();
		}

		protected override ActionManager CreateActionManager() { return new ActionManager(this, (MasterApp)App); }

		protected override MasterApp CreateMasterApp(IInstanceManager windowManager) { return new MasterApp(windowManager, this); }

		protected override Color CanvasColor { get { return Color.White; } }

		protected override ButtonItem ChangeBoxButton { get { return _changeBox; } }

		protected override PanelTemplateBase BuildPanel { get { return _buildPanel; } }

		protected override OutputPanelBase OutputPanel { get { return _outputPanel; } }

		protected override IxrorioLicenseManager LicenseManager
		{
			get
			{
				if (_licenseManager == null)
					_licenseManager = new IxrorioLicenseManager(m => new ActivationDialog(m, ProductLinks.PurchasePage, ProductLinks.PurchasePage, App.InstanceServices.Dialogs));
				return _licenseManager;
			}
		}

		public override void ShowWebBundleExportWizard()
		{
			using (WebBundleExportWizard w = new WebBundleExportWizard(App))
			{
				w.ShowDialog(this);
				if (w.Message != null)
					MessageBoxEx.Show(this, w.Message, w.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>Writes the text outline to a file the user picks: text, or HTML for .html.</summary>
		void SaveTextOutline()
		{
			IFileDialogMgmt d = App.InstanceServices.Dialogs;
			d.ShowFileSaveAsDialog("", Path.GetFileNameWithoutExtension(App.InstanceServices.Filename), "Text (*.txt)|*.txt|Web page (*.html)|*.html");
			if (d.LastDialogResult == IxrorioDialogResult.ok)
				_outputPanel.TextViewControl.View.Export(d.LastPath);
		}
	}

	/// <summary>The template panel; its rows of tiles wrap at the panel's width, which Mono's flow panels do not do by themselves.</summary>
	class TemplatePanel : PanelTemplateBase
	{
		public TemplatePanel()
		{
			HighlightColor = Color.FromArgb(201, 218, 248);
			TLP_TemplateTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TLP_TemplateTableLayoutPanel.Layout += delegate { Fit(); };
			TLP_TemplateTableLayoutPanel.Resize += delegate { Fit(); };
			SC_TemplateScrollableControl.Resize += delegate { Fit(); };
		}

		/// <summary>
		/// Makes the table as wide as the panel, less the scrollbar when its rows need one (Mono's lies over the client
		/// area), so that its bars fit; and wraps the tiles.
		/// </summary>
		void Fit()
		{
			Size s = SC_TemplateScrollableControl.ClientSize;
			int w = s.Width - (TLP_TemplateTableLayoutPanel.Height > s.Height ? SystemInformation.VerticalScrollBarWidth : 0);
			if (TLP_TemplateTableLayoutPanel.MaximumSize.Width != w)
			{
				TLP_TemplateTableLayoutPanel.ColumnStyles[0].Width = w;
				TLP_TemplateTableLayoutPanel.MaximumSize = new Size(w, 0);
				TLP_TemplateTableLayoutPanel.Width = w;
			}
			Wrap(TLP_TemplateTableLayoutPanel, 0);
		}

		void Wrap(Control c, int left)
		{
			foreach (Control k in c.Controls)
			{
				Size max = new Size(Math.Max(80, SC_TemplateScrollableControl.ClientSize.Width - left - k.Left - 4), 0);
				if (!(k is FlowLayoutPanel))
					Wrap(k, left + k.Left);
				else if (k.MaximumSize != max)
					k.MaximumSize = max;
			}
		}
	}
}
