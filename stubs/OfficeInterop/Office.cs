// Stand-in for the parts of the Office and OLE type libraries that the add-ins use and that the
// project's own embedded interop files do not hold. A host stand-in implements them.
using System.Windows.Forms;

namespace Microsoft.Office.Core
{
    public interface CustomTaskPane
    {
        object ContentControl { get; }
        MsoCTPDockPosition DockPosition { get; set; }
        MsoCTPDockPositionRestrict DockPositionRestrict { get; set; }
        int Height { get; set; }
        bool Visible { get; set; }
        void Delete();
        event _CustomTaskPaneEvents_VisibleStateChangeEventHandler VisibleStateChange;
    }

    public interface IRibbonUI
    {
    }

    public interface IRibbonControl
    {
    }
}

namespace stdole
{
    public interface IPictureDisp
    {
    }
}
