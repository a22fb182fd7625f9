// Stands in for DevExpress.XtraBars.Docking.ControlContainer (DevExpress WinForms suite): the client area of a dock panel.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }
}
