// Stands in for DevExpress.Utils.Menu.DXSubMenuItem (DevExpress WinForms suite): a menu item that holds items.
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        // Builds Windows Forms menu items for the items, raising each item's Click when chosen.
        internal static void Fill(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (DXMenuItem item in items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption, item.Image);
                menuItem.Enabled = item.Enabled;
                DXMenuCheckItem check = item as DXMenuCheckItem;
                if (check != null) menuItem.Checked = check.Checked;
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null) Fill(menuItem.DropDownItems, sub.Items);
                else
                {
                    DXMenuItem clicked = item;
                    menuItem.Click += delegate { clicked.GenerateClickEvent(); };
                }
                target.Add(menuItem);
            }
        }
    }
}
