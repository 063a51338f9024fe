using System.Drawing;
using Ixrorio.App;
using Ixrorio.AppAndViews.Interfaces;
using Ixrorio.Fern;
using Ixrorio.Fern.CanvasControl;

namespace Ixrorio.Views.Fern
{
	/// <summary>Makes map views (FernView on a CanvasControl) of one app.</summary>
	public class FactoryFernView : IFactoryForView
	{
		readonly MasterApp _app;
		readonly IPrintDialogs _printDialogs;
		readonly GetContextMenuHandler _menus;
		readonly Color _color;
		readonly bool _debug, _gradient;

		/// <summary>The standard view: boxes with a gradient on a canvas of that colour.</summary>
		public FactoryFernView(IMasterApp app, IPrintDialogs printDialogs, GetContextMenuHandler menus, Color canvasColor)
			: this(app, printDialogs, menus, canvasColor, false, true)
		{
		}

		/// <summary>With debug true, the view also draws each branch's bounds and each box's number.</summary>
		public FactoryFernView(IMasterApp app, IPrintDialogs printDialogs, GetContextMenuHandler menus, bool debug)
			: this(app, printDialogs, menus, Color.White, debug, true)
		{
		}

		public FactoryFernView(IMasterApp app, IPrintDialogs printDialogs, GetContextMenuHandler menus, Color canvasColor, bool debug, bool gradient)
		{
			_app = (MasterApp)app;
			_printDialogs = printDialogs;
			_menus = menus;
			_color = canvasColor;
			_debug = debug;
			_gradient = gradient;
		}

		public string Name { get { return "Map"; } }

		public ViewControl CreateView()
		{
			FernView view = new FernView(_app, _printDialogs, _menus, new Canvas(_color, _gradient, _debug));
			return new ViewControl(view, view.Control);
		}
	}
}
