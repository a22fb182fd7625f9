// Stands in for DevExpress.XtraBars.ItemClickEventArgs (DevExpress WinForms suite): the clicked item and its link.
using System;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
}
