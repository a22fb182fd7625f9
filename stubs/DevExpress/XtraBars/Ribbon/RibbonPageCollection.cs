// Stands in for DevExpress.XtraBars.Ribbon.RibbonPageCollection (DevExpress WinForms suite): the ribbon's pages;
// the ribbon shows a tab for each.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageCollection : Collection<RibbonPage>
    {
        internal event EventHandler Changed;

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages) Items.Add(page);
            OnChanged();
        }

        public RibbonPage this[string text]
        {
            get { foreach (RibbonPage page in this) if (page.Text == text) return page; return null; }
        }

        /// <summary>
        /// Replacing a page by index rebuilds no tabs here, unlike DevExpress.
        /// </summary>
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
