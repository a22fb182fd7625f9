// Stands in for DevExpress.Utils.Menu.IDXDropDownControl (DevExpress WinForms suite): what a drop-down button opens.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public interface IDXDropDownControl
    {
        void Show(Control control, Point location);
        void Hide();
        bool Visible { get; }
    }
}
