// Stands in for DevExpress.XtraBars.Bars (DevExpress WinForms suite): the bars of a manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;

        internal Bars(BarManager manager) { this.manager = manager; }

        public void AddRange(Bar[] bars) { foreach (Bar bar in bars) Add(bar); }

        public Bar this[string name]
        {
            get { foreach (Bar bar in this) if (bar.BarName == name) return bar; return null; }
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.UpdateBars();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Manager = null;
            base.RemoveItem(index);
            manager.UpdateBars();
        }
    }
}
