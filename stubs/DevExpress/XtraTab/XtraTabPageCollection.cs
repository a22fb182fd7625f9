// Stands in for DevExpress.XtraTab.XtraTabPageCollection (DevExpress WinForms suite): all pages of a tab control, shown
// or hidden.
using System.Collections.ObjectModel;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        public XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public XtraTabPage Add(string text)
        {
            XtraTabPage page = new XtraTabPage(text);
            Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }

        public XtraTabPage this[string name]
        {
            get { foreach (XtraTabPage p in this) if (p.Name == name) return p; return null; }
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.TabControlOwner = owner;
            owner.UpdateVisiblePages();
        }

        protected override void RemoveItem(int index)
        {
            XtraTabPage page = this[index];
            base.RemoveItem(index);
            page.TabControlOwner = null;
            owner.UpdateVisiblePages();
        }

        protected override void ClearItems()
        {
            foreach (XtraTabPage p in this) p.TabControlOwner = null;
            base.ClearItems();
            owner.UpdateVisiblePages();
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            this[index].TabControlOwner = null;
            base.SetItem(index, item);
            item.TabControlOwner = owner;
            owner.UpdateVisiblePages();
        }
    }
}
