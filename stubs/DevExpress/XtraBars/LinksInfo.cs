// Stands in for DevExpress.XtraBars.LinksInfo (DevExpress WinForms suite): the items a bar shows, in order.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos) Items.Add(info);
            OnChanged();
        }

        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, LinkPersistInfo item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
