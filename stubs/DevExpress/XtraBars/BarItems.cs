// Stands in for DevExpress.XtraBars.BarItems (DevExpress WinForms suite): the items a manager or ribbon owns.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager) { this.manager = manager; }

        public void AddRange(BarItem[] items) { foreach (BarItem item in items) Add(item); }

        public BarItem this[string name]
        {
            get { foreach (BarItem item in this) if (item.Name == name) return item; return null; }
        }

        public BarCheckItem CreateCheckItem(string caption, bool check)
        {
            BarCheckItem item = new BarCheckItem();
            item.Caption = caption;
            item.Checked = check;
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (manager != null) item.Manager = manager;
        }
    }
}
