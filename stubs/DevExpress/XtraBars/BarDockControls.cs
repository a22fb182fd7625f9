// Stands in for DevExpress.XtraBars.BarDockControls (DevExpress WinForms suite): a manager's dock controls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager) { this.manager = manager; }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            if (!manager.Updating) manager.UpdateBars();
        }
    }
}
