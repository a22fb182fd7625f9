// Stands in for DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection (DevExpress WinForms suite): sorting a view by
// columns; the view here sorts by the last column added.
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] sortInfos) { foreach (GridColumnSortInfo s in sortInfos) Add(s); }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            if (item.Column != null) item.Column.SortOrder = item.SortOrder;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            view.ClearSorting();
        }
    }
}
