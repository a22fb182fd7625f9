// Stands in for DevExpress.XtraGrid.Views.Base.ViewFilter (DevExpress WinForms suite): the view's active filter.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        private readonly ColumnView view;

        public ViewFilter(ColumnView view) { this.view = view; }

        public string Expression { get { return view.ActiveFilterString; } }
        public bool IsEmpty { get { return string.IsNullOrEmpty(view.ActiveFilterString); } }

        public void Clear() { view.ActiveFilterString = ""; }
    }
}
