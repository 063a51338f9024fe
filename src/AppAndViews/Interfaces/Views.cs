using System.Drawing.Printing;
using System.Windows.Forms;
using Ixrorio.SimpleModel.Interfaces;

namespace Ixrorio.AppAndViews.Interfaces
{
    /// <summary>A view of the workspace.</summary>
    public interface IView
    {
        void RelativeZoom(float step);
        void SetZoom(float zoom);
        bool InEditMode { get; }
        void ExitEditMode();
        INode SelectedAbstraction { get; }
    }

    /// <summary>A view together with the control that shows it.</summary>
    public class ViewControl
    {
        public ViewControl(IView view, Control control)
        {
            View = view;
            Control = control;
        }

        public IView View { get; private set; }
        public Control Control { get; private set; }
    }

    /// <summary>Makes views of one kind.</summary>
    public interface IFactoryForView
    {
        string Name { get; }
        ViewControl CreateView();
    }

    /// <summary>The view factories, by name.</summary>
    public interface IRegistryViewFactories
    {
        void Add(string name, IFactoryForView factory);
        IFactoryForView Get(string name);
    }

    /// <summary>The print and page setup dialogs that the canvas uses.</summary>
    public interface IPrintDialogs
    {
        /// <summary>Lets the user pick the printer and pages; false when cancelled.</summary>
        bool ShowPrintDialog(PrintDocument document);
        /// <summary>Lets the user change the paper, orientation and margins; false when cancelled.</summary>
        bool ShowPageSetupDialog(PrintDocument document);
    }
}
