// Stands in for DevExpress.XtraBars.Ribbon.RibbonPageGroupCollection (DevExpress WinForms suite): a page's groups.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        internal event EventHandler Changed;

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups) Items.Add(group);
            OnChanged();
        }

        /// <summary>
        /// Replacing a group by index redraws nothing here, unlike DevExpress.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
