// Stands in for DevExpress.XtraBars.BarItemLinkCollection (DevExpress WinForms suite): the items a group, menu or
// toolbar shows; whoever shows them rebuilds its buttons when the collection changes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item) { return Add(item, false); }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = new BarItemLink(item);
            link.BeginGroup = beginGroup;
            links.Add(link);
            OnChanged();
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items) links.Add(new BarItemLink(item));
            OnChanged();
        }

        public void Remove(BarItemLink link) { if (links.Remove(link)) OnChanged(); }

        public void Clear() { links.Clear(); OnChanged(); }

        public IEnumerator GetEnumerator() { return links.GetEnumerator(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
