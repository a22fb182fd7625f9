// Stands in for DevExpress.XtraPivotGrid.PivotGridFieldCollection (DevExpress WinForms suite): the pivot grid's fields.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl grid;

        internal PivotGridFieldCollection(PivotGridControl grid) { this.grid = grid; }

        public PivotGridField this[string fieldName]
        {
            get
            {
                foreach (PivotGridField field in this) if (field.FieldName == fieldName || field.Name == fieldName) return field;
                return null;
            }
        }

        public PivotGridField Add(string fieldName, PivotArea area)
        {
            PivotGridField field = new PivotGridField(fieldName, area);
            Add(field);
            return field;
        }

        public void AddRange(PivotGridField[] fields)
        {
            grid.BeginUpdate();
            foreach (PivotGridField field in fields) Add(field);
            grid.EndUpdate();
        }

        protected override void InsertItem(int index, PivotGridField item)
        {
            base.InsertItem(index, item);
            item.PivotGrid = grid;
            grid.RefreshData();
        }

        protected override void RemoveItem(int index)
        {
            this[index].PivotGrid = null;
            base.RemoveItem(index);
            grid.RefreshData();
        }

        protected override void ClearItems()
        {
            foreach (PivotGridField field in this) field.PivotGrid = null;
            base.ClearItems();
            grid.RefreshData();
        }
    }
}
