// Stands in for DevExpress.Utils.Menu.DXMenuItemCollection (DevExpress WinForms suite).
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }
}
